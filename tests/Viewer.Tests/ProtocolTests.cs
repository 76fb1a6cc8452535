/*
 * Checks SelroroProtocol.Build's byte layout for one packet.
 */
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void BuildLaysOutStartPortIdCounterLengthBodyAndTrailer()
    {
        var frame = SelroroProtocol.Build(new SelroroPacket(0x0102030405060708, 0x1FF, 0x0304, new byte[] { 9, 8, 7 }));

        // 0xA5, the first argument in 8 little-endian bytes, the third in two, 0x1FF cut to 0xFF,
        // length 3 as 3,0, the body, then 1,2.
        Assert.Equal(new byte[]
        {
            0xA5,
            8, 7, 6, 5, 4, 3, 2, 1,
            4, 3,
            0xFF,
            3, 0,
            9, 8, 7,
            1, 2
        }, frame);
    }
}
