namespace elralor.node
{
    /// <summary>
    /// Marker for visitors passed to Switchable.Apply.
    /// </summary>
    public interface Switch
    {
    }
}
