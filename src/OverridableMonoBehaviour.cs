using UnityEngine;

/// <summary>
/// Base for behaviours that do their per-frame work in UpdateMe instead of Update.
/// </summary>
public class OverridableMonoBehaviour : MonoBehaviour
{
    protected virtual void Update()
    {
        UpdateMe();
    }

    public virtual void UpdateMe()
    {
    }
}
