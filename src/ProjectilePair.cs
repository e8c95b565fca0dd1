using UnityEngine;

/// <summary>
/// Maps a projectile code to the flame projectile that replaces it.
/// </summary>
[System.Serializable]
public class ProjectilePair
{
    public string normalProjectileCode;
    public GameObject flameProjectile;
}
