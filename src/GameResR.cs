/// <summary>
/// Only the type of MapManagerR's unused gameRes field; nothing calls a member of it.
/// </summary>
public class GameResR {
}
