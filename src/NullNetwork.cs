/// <summary>
/// Network that always reports itself as master and available. Initialise runs only once because of
/// a flag: it calls the base setup, adds one local player marked offline and sets the state to
/// OFFLINE. Update and game-start hooks do nothing.
/// </summary>
public class NullNetwork : INetwork
{
    bool initialised = false;

    public override bool isMaster
    {
    get { return true; }
    }

    public override bool IsAvailable()
    {
    return true;
    }

    public override void Initialise()
    {
    if (initialised)
    {
        return;
    }

    initialised = true;

    base.Initialise();

    localPlayer = new CPlayerInfo();
    isOffline = true;
    players.Add(localPlayer);

    networkState = CNetworkManager.ENetworkState.OFFLINE;
    }

    public override void InitialiseOffline()
    {
    base.InitialiseOffline();
    }

    public override void NetworkUpdate()
    {
    }

    public override void OnStartGame()
    {
    }
}
