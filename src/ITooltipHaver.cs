/// <summary>
/// Exposes an optional pair of tooltip strings, or null for none.
/// </summary>
public interface ITooltipHaver {
    (string, string)? Tooltip {
        get;
    }
}
