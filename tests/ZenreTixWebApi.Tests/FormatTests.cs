/*
 * Checks that values encoded by CultureDataFormatter parse back to the same value, are localised
 * and compared by value, and that SystemUserResult is read from namespaced XML with XmlSerializer.
 */
using System.Globalization;
using System.Xml.Serialization;
using Xunit;
using ZenreTix.WebApi.Data;
using ZenreTix.WebApi.IdentityModel;

namespace ZenreTixWebApi.Tests;

public class FormatTests
{
    [Fact]
    public void CultureDataFormatterRoundTripsLocalizesAndComparesEncodedValues()
    {
        var when = new DateTime(2024, 5, 6, 7, 8, 9);
        Assert.Equal(when, CultureDataFormatter.ParseEncoded(CultureDataFormatter.Encode(when)));
        Assert.Equal(42, CultureDataFormatter.ParseEncoded(CultureDataFormatter.Encode(42)));
        // A bool parses back as 1, not as true.
        Assert.Equal(1, CultureDataFormatter.ParseEncoded(CultureDataFormatter.Encode(true)));
        Assert.Equal(3.25, CultureDataFormatter.ParseEncodedDouble(CultureDataFormatter.Encode(3.25)));
        Assert.Equal(new[] { 1, 2 }, CultureDataFormatter.ParseEncoded(CultureDataFormatter.Encode(new[] { 1, 2 })));
        // Text without an encoding marker is returned unchanged.
        Assert.Equal("plain", CultureDataFormatter.ParseEncoded("plain"));

        // The invariant culture makes the group comma and the decimal point predictable. The value
        // is rounded to two places: 1234.5678 becomes 1,234.57.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal("1,234.57", CultureDataFormatter.LocalizeEncoded(CultureDataFormatter.EncodeDouble(1234.5678, 2)));
        // Values are compared as numbers, so 2 sorts before 10, which a plain string comparison
        // would reverse.
        Assert.True(CultureDataFormatter.CompareEncoded(CultureDataFormatter.EncodeInt(2), CultureDataFormatter.EncodeInt(10)) < 0);
        // A non-numeric int payload throws when the second argument is true.
        Assert.Throws<InvalidOperationException>(() => CultureDataFormatter.ParseEncodedInt("[I:x]", true));
    }

    [Fact]
    public void SystemUserResultIsReadFromItsXml()
    {
        const string xml = "<AuthenticationResponse xmlns=\"http://www.vendor.example/identity/partnersystemuser/0.1\">"
            + "<ErrorMessage>none</ErrorMessage><IsSuccessful>true</IsSuccessful><Token>abc.def</Token></AuthenticationResponse>";

        // The root element name and namespace must match what XmlSerializer expects for
        // SystemUserResult, otherwise Deserialize throws.
        var result = (SystemUserResult)new XmlSerializer(typeof(SystemUserResult)).Deserialize(new StringReader(xml))!;

        Assert.Equal(("none", true, "abc.def"), (result.ErrorMessage, result.IsSuccessful, result.Token));
    }
}
