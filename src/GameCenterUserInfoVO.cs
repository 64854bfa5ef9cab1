/// <summary>
/// One Game Center friend entry; onGotFriendsData fills each field from JSON.
/// </summary>
public class GameCenterUserInfoVO
{

    public string alias = "";
    public string name = "";
    public string value = "";
    public int rank = 0;

}
