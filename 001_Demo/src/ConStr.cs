/// <summary>
/// The string has to equal the scene's name, since scenes are loaded by name.
/// </summary>
public class ConStr
{
    /// <summary>
    /// 空场景，用于卸载之前的场景，释放资源
    /// </summary>
    public const string EMPTYSCENE = "ScenesCut";
}
