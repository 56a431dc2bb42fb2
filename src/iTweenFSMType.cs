/// <summary>
/// Int-backed list of iTween tween kinds, numbered from all (0) to look (7).
/// </summary>
public enum iTweenFSMType : int
{
    all = 0,
    move = 1,
    rotate = 2,
    scale = 3,
    shake = 4,
    position = 5,
    value = 6,
    look = 7,
}
