namespace org.sablecc.sablecc.node
{
    /// <summary>
    /// Marker for visitors that nodes accept through Switchable.Apply; analysis.Analysis adds the
    /// Case methods.
    /// </summary>
    public interface Switch
    {
    }
}
