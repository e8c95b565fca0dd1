/// <summary>
/// States of a seed card.
/// </summary>
public enum CardState
{
    Ready,
    WaitingPlant,
    Cooling,
    WaitingSun
}
