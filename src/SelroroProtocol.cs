/*
 * Serializes a SelroroPacket into one frame: start byte, eight-byte port, two-byte message id,
 * one-byte counter, two-byte body length, the body, then a two-byte trailer. Multi-byte fields are
 * written least significant byte first.
 */
using System.IO;

public class SelroroProtocol
{
    public static byte[] Build(SelroroPacket packet)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            // Start byte
            ms.WriteByte(0xA5);
            
            // Port
            ms.WriteByte((byte) packet.PortNum);
            // Port 9891 (0x26A3) is written as A3 26 followed by six zero bytes.
            ms.WriteByte((byte) (packet.PortNum >> 8));
            ms.WriteByte((byte) (packet.PortNum >> 16));
            ms.WriteByte((byte) (packet.PortNum >> 24));
            ms.WriteByte((byte) (packet.PortNum >> 32));
            ms.WriteByte((byte) (packet.PortNum >> 40));
            ms.WriteByte((byte) (packet.PortNum >> 48));
            ms.WriteByte((byte) (packet.PortNum >> 56));
            
            // Message id
            ms.WriteByte((byte) packet.MessageId);
            ms.WriteByte((byte) (packet.MessageId >> 8));
            
            // Counter
            ms.WriteByte((byte) packet.Counter);
            
            // Length
            ms.WriteByte((byte) packet.Message.Length);
            // Only the low 16 bits of the length are kept, so a 300-byte body gives 2C 01; the
            // counter keeps only its low byte, so 257 is written as 01.
            ms.WriteByte((byte) (packet.Message.Length >> 8));
            
            // Body
            ms.Write(packet.Message, 0, packet.Message.Length);
            
            // Trailer
            ms.WriteByte(1);
            ms.WriteByte(2);

            return ms.ToArray();
        }
    }
}
