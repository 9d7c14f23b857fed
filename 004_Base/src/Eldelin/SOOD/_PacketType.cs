namespace Eldelin.SOOD
{
    // packet type byte after the "SOOD" header and version (see Connection.ev_read)
    enum _PacketType : byte
    {
        /// <summary>
        /// Each value is the ASCII code of its letter, so the byte reads as text.
        /// </summary>
        Query = 0x51,    // 'Q'
        Response = 0x52, // 'R'
    }
}
