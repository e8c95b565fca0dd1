using UnityEngine.Events;

/// <summary>
/// Something that tells its listeners when it leaves play.
/// </summary>
public interface Destroyable
{
    event UnityAction OnDestroyed;
}
