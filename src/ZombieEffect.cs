/// <summary>
/// Status effect a projectile puts on the zombie it hits; None for a plain shot.
/// </summary>
public enum ZombieEffect
{
    None,
    Butter,
    Freeze,
    Slow,
    Charm,
    Nauseous,
    Launch
}
