/*
 * Checks that RenewalIntent is written to JSON and read from JSON as its member name in a string,
 * not as a number.
 */
using System.Text.Json;
using CertAdmin.Scheme.Utility;

namespace CertAdmin.Scheme.Tests;

public class RenewalIntentTests
{
    [Fact]
    public void WrittenAndReadByMemberName()
    {
        Assert.Equal("\"WillNotRenew\"", JsonSerializer.Serialize(RenewalIntent.WillNotRenew));
        Assert.Equal(RenewalIntent.WillRenew, JsonSerializer.Deserialize<RenewalIntent>("\"WillRenew\""));
    }
}
