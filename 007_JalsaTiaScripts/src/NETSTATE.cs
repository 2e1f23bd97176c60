namespace JalsaTia.Scripts
{
    /// <summary>
    /// Connection states; no explicit values are given, so the members are numbered 0 to 4 in the
    /// order written.
    /// </summary>
    public enum NETSTATE
    {
        /// <summary>
        /// Value 0, and so the default of any field of this type that is never assigned.
        /// </summary>
        NETSTATE_NONE,
        NETSTATE_CONNECTING,
        NETSTATE_CONNECT,
        /// <summary>
        /// Kept apart from NETSTATE_NEED_DISPOSE, so a connection that was lost can be told from one
        /// that failed.
        /// </summary>
        NETSTATE_DISCONNECTED,
        /// <summary>
        /// Inserting a member above this one renumbers the later members, which breaks any stored
        /// or sent numeric value.
        /// </summary>
        NETSTATE_NEED_DISPOSE,
    }
}
