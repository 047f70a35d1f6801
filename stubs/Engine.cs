// Stand-in for the Unity engine's player loop: the host calls Frame (or Run) and the engine runs
// Start, triggers, Update, coroutines, the agents and LateUpdate on every active object, as the
// Unity player would. Not part of Unity's API; only the host and the tests call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;

[assembly: InternalsVisibleTo("example")]
[assembly: InternalsVisibleTo("tests")]

namespace UnityEngine
{
    public static class Engine
    {
        sealed class Rutin
        {
            public MonoBehaviour sahip;
            public IEnumerator adimlar;
            public float bekleBitis;
            public int kare;
            public bool bitti;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Rutin> rutinler = new List<Rutin>();
        static readonly List<(GameObject nesne, float zaman)> silinecekler = new List<(GameObject, float)>();
        static HashSet<(Collider, Collider)> degenler = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> mesajlar = new Dictionary<(Type, string), MethodInfo>();
        static int kare;

        /// <summary>Empties the world: no objects, time 0 at scale 1, Random seeded, the ads result
        /// and the billing answer back to their defaults.</summary>
        public static void Reset(int seed)
        {
            Temizle();
            Time.time = 0;
            Time.timeScale = 1;
            Random.InitState(seed);
            SceneManager.Sifirla();
            Monetization.Monetization.Sifirla();
            Purchasing.IAPButton.paid = false;
        }

        /// <summary>Runs frames at 60 a second for the given seconds.</summary>
        public static void Run(float seconds)
        {
            for (int i = 0; i < MathF.Round(seconds * 60); i++)
            {
                Frame(1f / 60);
            }
        }

        public static void Frame(float seconds)
        {
            kare++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            SceneManager.Ilerle();
            foreach (MonoBehaviour b in Calisanlar())
            {
                if (!b.started && Calisiyor(b))
                {
                    b.started = true;
                    Gonder(b, "Start", null);
                }
            }
            Tetikleyiciler();
            Hepsine("Update");
            Rutinler();
            foreach (GameObject g in objects.ToArray())
            {
                if (g.activeInHierarchy)
                {
                    foreach (Component c in g.components.ToArray())
                    {
                        c.Simulate(Time.deltaTime);
                    }
                }
            }
            Hepsine("LateUpdate");
            foreach (var s in silinecekler.ToArray())
            {
                if (Time.time >= s.zaman)
                {
                    silinecekler.Remove(s);
                    Sil(s.nesne);
                }
            }
        }

        static List<MonoBehaviour> Calisanlar()
        {
            List<MonoBehaviour> liste = new List<MonoBehaviour>();
            foreach (GameObject g in objects.ToArray())
            {
                if (g.activeInHierarchy)
                {
                    foreach (Component c in g.components)
                    {
                        if (c is MonoBehaviour b && b.enabled)
                        {
                            liste.Add(b);
                        }
                    }
                }
            }
            return liste;
        }

        static bool Calisiyor(MonoBehaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        static void Hepsine(string mesaj)
        {
            foreach (MonoBehaviour b in Calisanlar())
            {
                if (b.started && Calisiyor(b))
                {
                    Gonder(b, mesaj, null);
                }
            }
        }

        /// <summary>Finds the message by name, private or inherited, and logs what it throws.</summary>
        static void Gonder(MonoBehaviour b, string mesaj, object arguman)
        {
            Type tur = b.GetType();
            if (!mesajlar.TryGetValue((tur, mesaj), out MethodInfo m))
            {
                for (Type t = tur; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (MethodInfo aday in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (aday.Name == mesaj && aday.GetParameters().Length == (arguman == null ? 0 : 1))
                        {
                            m = aday;
                        }
                    }
                }
                mesajlar[(tur, mesaj)] = m;
            }
            if (m == null)
            {
                return;
            }
            try
            {
                m.Invoke(b, arguman == null ? null : new[] { arguman });
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static void StartCoroutine(MonoBehaviour sahip, IEnumerator adimlar)
        {
            Rutin r = new Rutin { sahip = sahip, adimlar = adimlar, kare = kare };
            Adim(r);
            if (!r.bitti)
            {
                rutinler.Add(r);
            }
        }

        static void Adim(Rutin r)
        {
            try
            {
                if (!r.adimlar.MoveNext())
                {
                    r.bitti = true;
                    return;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                r.bitti = true;
                return;
            }
            // Only WaitForSeconds delays a coroutine in this stub. Any other yielded value,
            // including an IEnumerator, resumes the routine on the next frame and runs nothing
            // nested. Unity, by contrast, runs a yielded IEnumerator as a nested coroutine and
            // waits for it to finish.
            r.bekleBitis = r.adimlar.Current is WaitForSeconds w ? Time.time + w.seconds : float.MinValue;
        }

        static void Rutinler()
        {
            foreach (Rutin r in rutinler.ToArray())
            {
                if (!r.bitti && r.kare != kare && Time.time >= r.bekleBitis)
                {
                    Adim(r);
                }
            }
            rutinler.RemoveAll(r => r.bitti);
        }

        internal static void StopHiddenCoroutines()
        {
            foreach (Rutin r in rutinler)
            {
                if (!r.sahip.gameObject.activeInHierarchy)
                {
                    r.bitti = true;
                }
            }
        }

        /// <summary>OnTriggerEnter, to the behaviours of both objects, when two enabled boxes start
        /// to overlap and one of them is a trigger.</summary>
        static void Tetikleyiciler()
        {
            // In this stub only enabled BoxColliders are tested, as boxes aligned to the world
            // axes with rotation ignored, and no Rigidbody is needed. Only OnTriggerEnter is ever
            // sent. Unity, by contrast, sends trigger messages only when one of the two objects
            // has a Rigidbody, keeps rotated boxes rotated, and also sends OnTriggerStay and
            // OnTriggerExit.
            List<(Collider c, Vector3 en, Vector3 boy)> kutular = new List<(Collider, Vector3, Vector3)>();
            foreach (GameObject g in objects)
            {
                if (g.activeInHierarchy)
                {
                    foreach (Component c in g.components)
                    {
                        if (c is BoxCollider k && k.enabled)
                        {
                            Vector3 yari = Vector3.Scale(k.size, g.transform.lossyScale) * 0.5f;
                            yari = new Vector3(MathF.Abs(yari.x), MathF.Abs(yari.y), MathF.Abs(yari.z));
                            Vector3 merkez = g.transform.TransformPoint(k.center);
                            kutular.Add((k, merkez - yari, merkez + yari));
                        }
                    }
                }
            }
            HashSet<(Collider, Collider)> simdi = new HashSet<(Collider, Collider)>();
            List<(Collider, Collider)> girenler = new List<(Collider, Collider)>();
            for (int i = 0; i < kutular.Count; i++)
            {
                for (int j = i + 1; j < kutular.Count; j++)
                {
                    var a = kutular[i];
                    var b = kutular[j];
                    if ((a.c.isTrigger || b.c.isTrigger)
                        && a.en.x <= b.boy.x && b.en.x <= a.boy.x
                        && a.en.y <= b.boy.y && b.en.y <= a.boy.y
                        && a.en.z <= b.boy.z && b.en.z <= a.boy.z)
                    {
                        var cift = a.c.id < b.c.id ? (a.c, b.c) : (b.c, a.c);
                        simdi.Add(cift);
                        if (!degenler.Contains(cift))
                        {
                            girenler.Add(cift);
                        }
                    }
                }
            }
            degenler = simdi;
            foreach (var (a, b) in girenler)
            {
                TetikGonder(a, b);
                TetikGonder(b, a);
            }
        }

        static void TetikGonder(Collider alan, Collider giren)
        {
            foreach (Component c in alan.gameObject.components.ToArray())
            {
                if (c is MonoBehaviour b && !b.destroyed)
                {
                    Gonder(b, "OnTriggerEnter", giren);
                }
            }
        }

        internal static void DestroyLater(GameObject nesne, float t)
        {
            silinecekler.Add((nesne, Time.time + t));
        }

        static void Sil(GameObject nesne)
        {
            if (nesne.destroyed)
            {
                return;
            }
            foreach (Transform cocuk in nesne.transform.children.ToArray())
            {
                Sil(cocuk.gameObject);
            }
            nesne.transform.SetParent(null, false);
            nesne.destroyed = true;
            foreach (Component c in nesne.components)
            {
                c.destroyed = true;
            }
            objects.Remove(nesne);
            foreach (Rutin r in rutinler)
            {
                if (r.sahip.gameObject == nesne)
                {
                    r.bitti = true;
                }
            }
        }

        /// <summary>Destroys every object, as a scene load does.</summary>
        internal static void Temizle()
        {
            foreach (GameObject g in objects)
            {
                g.destroyed = true;
                foreach (Component c in g.components)
                {
                    c.destroyed = true;
                }
            }
            objects.Clear();
            rutinler.Clear();
            silinecekler.Clear();
            degenler.Clear();
        }

        /// <summary>The engine's state that no label shows: scene, time, pause, quality, controls
        /// and the saved PlayerPrefs.</summary>
        public static string Describe() =>
            "scene " + SceneManager.GetActiveScene().buildIndex + ", time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s, timeScale " + Time.timeScale
            + ", audio paused " + AudioListener.pause + ", quality " + QualitySettings.GetQualityLevel()
            + ", controller " + RCC_Settings.selected + "\nprefs: " + PlayerPrefs.Ozet();
    }
}
