using UnityEngine;

/// <summary>
/// Zombie hit box. carp becomes 1 when the car, tagged Player, enters the trigger; zombieatak and
/// zombiebiting read it. zombieatak sets dolasanzombie to 1 for a wandering zombie.
/// </summary>
public class carpisma : MonoBehaviour
{
    public int carp;
    public int dolasanzombie;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            carp = 1;
        }
    }
}
