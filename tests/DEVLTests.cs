/*
 * Expects HS_SendRecv to succeed and return the sent command, null-padded to 256 characters.
 */
using System;
using HSDAQNet_DEVL;
using Xunit;

public class DEVLTests
{
    [Fact]
    public void SendRecvReturnsReply()
    {
        string rec = "";
        Assert.True(DEVL.HS_SendRecv((IntPtr)1, "*IDN?", ref rec, 1000));
        Assert.Equal("*IDN?".PadRight(256, '\0'), rec);
    }
}
