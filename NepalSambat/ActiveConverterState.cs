/// <summary>
/// Members take implicit values 0, 1, 2 in this order, so reordering changes their integer values.
/// </summary>
public enum ActiveConverterState : int
{
    NS,
    AD,
    BS
}
