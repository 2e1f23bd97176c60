namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the instruction page.
    /// </summary>
    public class InstructionConfig
    {
        public const string PANEL_INSTRUCTION_OPEN = "PANEL_INSTRUCTION_OPEN";
    }
}
