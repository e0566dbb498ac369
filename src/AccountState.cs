/// <summary>
/// What the trader's account allows.
/// </summary>
public sealed class AccountState
{
    public bool IsTradingEnabled { get; set; } = true;
}
