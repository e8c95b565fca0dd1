using UnityEngine;

/// <summary>
/// A bond's effect component on a plant: the level is set first, then the effect is applied.
/// </summary>
public interface IBondEffect
{
    void SetBondLevel(int level);
    void ApplyEffect(GameObject plant);
}
