/*
 * Holds the fields of one outgoing frame, which SelroroProtocol.Build serializes; the constructor
 * only assigns them.
 */
using System;

public class SelroroPacket
{
    public ulong PortNum { get; set; }
    public Int32 Counter { get; set; }
    public Int32 MessageId { get; set; }

    public byte[] Message { get; set; }

    public SelroroPacket(ulong portNum, int counter, int messageId, byte[] message)
    {
        PortNum = portNum;
        Counter = counter;
        MessageId = messageId;
        Message = message;
    }
}
