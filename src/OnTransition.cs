/// <summary>
/// Called when a panel transition starts or completes.
/// </summary>
public delegate void OnTransition();
