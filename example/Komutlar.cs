/*
 * Runs one typed line against the live scene and writes the result, or the reason it failed, to
 * the given writer. The first word picks the command and the rest are its arguments. Objects are
 * found by name, first through GameObject.Find and then through the engine's object list, so
 * hidden objects can be reached too. set and show read and write public component fields by
 * reflection. After every line, the first object in the engine's list is compared with the one
 * kept from the last line, so that a scene load caused by a command is reported.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The player's input lines: click, select, set, move, wait and show.
/// </summary>
public static class Komutlar
{
    /// <summary>The first object of the scene last seen; a new one means a scene was loaded.</summary>
    static GameObject sonSahne;

    public static void Calistir(string satir, TextWriter cikis)
    {
        // Splitting with empty entries removed means extra spaces are ignored and a blank line
        // yields no parts. It also means no name or value can contain a space.
        string[] p = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (p.Length == 0)
        {
            return;
        }
        // A missing argument throws IndexOutOfRangeException, a bad number throws FormatException,
        // and an unknown object or field throws ArgumentException or NullReferenceException. All
        // four are printed below as "cannot: LINE (message)". Any other exception reaches Main,
        // which has no handler.
        try
        {
            switch (p[0])
            {
                case "click":
                    Tikla(p[1], cikis);
                    break;
                case "select":
                    Liste(p[1]).value = int.Parse(p[2]);
                    break;
                case "set":
                    Ata(p[1], p[2], p[3], p[4]);
                    break;
                case "move":
                    Bul(p[1]).transform.position = new Vector3(Sayi(p[2]), Sayi(p[3]), Sayi(p[4]));
                    break;
                case "wait":
                    // Runs frames at 60 a second, so "wait 0.5" runs 30 frames.
                    Engine.Run(Sayi(p[1]));
                    break;
                case "show":
                    if (p.Length > 1)
                    {
                        Goster(Bul(p[1]), cikis);
                    }
                    else
                    {
                        Ekran(cikis);
                    }
                    break;
                default:
                    cikis.WriteLine("lines: click NAME | select NAME N | set NAME TYPE FIELD VALUE | move NAME X Y Z | wait SECONDS | show [NAME]");
                    break;
            }
        }
        catch (Exception e) when (e is NullReferenceException || e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
        {
            cikis.WriteLine("cannot: " + satir + " (" + e.Message + ")");
        }
        // The scene check runs after the try, so it also reports a load started by a line that
        // later failed. Because sonSahne starts as null, the very first line never reports a load.
        GameObject ilk = Engine.objects.Count > 0 ? Engine.objects[0] : null;
        if (sonSahne != null && ilk != sonSahne)
        {
            cikis.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex + " loaded");
        }
        sonSahne = ilk;
    }

    /// <summary>
    /// Uses the invariant culture so that "1.5" parses the same on every machine.
    /// </summary>
    static float Sayi(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    /// <summary>An active object first, else one that is hidden.</summary>
    static GameObject Bul(string ad) =>
        GameObject.Find(ad) ?? Engine.objects.Find(g => g.name == ad) ?? throw new ArgumentException("no object " + ad);

    /// <summary>
    /// Unlike Bul, this searches active objects only, so a dropdown inside a hidden panel cannot be
    /// selected.
    /// </summary>
    static Dropdown Liste(string ad) =>
        GameObject.Find(ad)?.GetComponent<Dropdown>() ?? throw new ArgumentException("no dropdown on screen named " + ad);

    /// <summary>Taps the button on the active object; a button that is not interactable ignores it.</summary>
    static void Tikla(string ad, TextWriter cikis)
    {
        Button b = GameObject.Find(ad)?.GetComponent<Button>();
        if (b == null)
        {
            cikis.WriteLine("no button on screen named " + ad);
        }
        else if (!b.interactable)
        {
            cikis.WriteLine(ad + " is not interactable");
        }
        else
        {
            // Calls the onClick listeners directly. The two checks above are the only gates
            // applied.
            b.onClick.Invoke();
        }
    }

    static void Ata(string ad, string tur, string alan, string deger)
    {
        // The component is matched on its short type name, and the first match wins. GetField
        // finds public instance fields only. For example, "set zombi1 carpisma carp 1" converts
        // "1" to the int field carp.
        Component c = Bul(ad).components.Find(k => k.GetType().Name == tur) ?? throw new ArgumentException("no " + tur + " on " + ad);
        FieldInfo f = c.GetType().GetField(alan) ?? throw new ArgumentException("no field " + alan + " in " + tur);
        f.SetValue(c, Convert.ChangeType(deger, f.FieldType, CultureInfo.InvariantCulture));
    }

    static void Ekran(TextWriter cikis)
    {
        cikis.WriteLine(Engine.Describe());
        // Only labels on active objects are printed. A TextMeshProUGUI's text is used before a
        // Text's on the same object, and an empty label is skipped.
        foreach (GameObject g in Engine.objects.Where(g => g.activeInHierarchy))
        {
            string yazi = g.GetComponent<TextMeshProUGUI>()?.text ?? g.GetComponent<Text>()?.text;
            if (!string.IsNullOrEmpty(yazi))
            {
                cikis.WriteLine(g.name + ": " + yazi);
            }
        }
        // Lists root objects only, so children appear only through "show NAME".
        cikis.WriteLine("objects: " + string.Join(" ", Engine.objects.Where(g => g.activeInHierarchy && g.transform.parent == null).Select(g => g.name)));
        cikis.WriteLine("buttons: " + string.Join(" ", Engine.objects.Where(g => g.activeInHierarchy && g.GetComponent<Button>() is Button b && b.interactable).Select(g => g.name)));
    }

    static void Goster(GameObject g, TextWriter cikis)
    {
        cikis.WriteLine(g.name + " at " + g.transform.position + ", active " + g.activeInHierarchy + " (self " + g.activeSelf + "), tag " + g.tag);
        // Transform is skipped, and fields declared on Object or Component are filtered out, so
        // that each line lists only the component's own public fields.
        foreach (Component c in g.components.Where(k => !(k is Transform)))
        {
            var alanlar = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
                .Where(f => f.DeclaringType != typeof(UnityEngine.Object) && f.DeclaringType != typeof(Component))
                .Select(f => f.Name + "=" + Deger(f.GetValue(c)));
            cikis.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", alanlar));
            if (c is Animator a)
            {
                cikis.WriteLine("    bools: " + string.Join(", ", a.Bools.Select(d => d.Key + "=" + d.Value)));
            }
        }
    }

    /// <summary>
    /// The order of the cases matters: a string and an array are both IEnumerable, so they must be
    /// matched before the IEnumerable case. A destroyed Unity object tests false and prints as
    /// null. An array prints as element type and length, for example Transform[20].
    /// </summary>
    static string Deger(object d) => d switch
    {
        null => "null",
        UnityEngine.Object o => o ? o.name : "null",
        string s => "\"" + s + "\"",
        Array a => a.GetType().GetElementType().Name + "[" + a.Length + "]",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        IEnumerable => d.GetType().Name,
        _ => d.ToString()
    };
}
