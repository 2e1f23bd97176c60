namespace JalsaTia.Scripts
{
    /// <summary>
    /// Bit masks of the check arguments, sent as decimal text: bit n is the value 1 &lt;&lt; n
    /// (a vergence argument with only bit 2 set reads back as "4").
    /// </summary>
    public static class BitUtil
    {
        public static bool GetBit(this uint value, int bit)
        {
            return (value >> bit & 1) == 1;
        }

        public static uint SetBit(uint value, int bit, bool on)
        {
            return on ? value | 1u << bit : value & ~(1u << bit);
        }
    }
}
