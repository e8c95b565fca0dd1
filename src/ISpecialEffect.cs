/// <summary>
/// An item's special effect, told of every attack of the plant that carries the item.
/// </summary>
public interface ISpecialEffect
{
    void OnItemAttack(Item item);
}
