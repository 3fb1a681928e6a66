/*
 * Tests that ToolbarVisibility converts to and from text the same way everywhere. JSON writes and
 * reads the description text, and ToStringFast gives either the member name or the description.
 * IsDefined, Parse and TryParse accept names, descriptions and numbers, depending on the case and
 * description flags. The listing members are compared with what System.Enum reports. The string
 * and span overloads are checked side by side. The overloads without flags are checked only in
 * rows where those flags are false, because they are expected to behave as if the flags were
 * false.
 */
using System.Text.Json;
using Xunit;

namespace Scalar.AspNetCore.Tests;

public sealed class ToolbarVisibilityTests
{
    /// <summary>
    /// Wraps the enum as a property so the tests also cover serialization inside an object, where
    /// the property name stays as written and only the value becomes description text.
    /// </summary>
    internal sealed record Settings(ToolbarVisibility ToolbarVisibility);

    [Theory]
    [InlineData(ToolbarVisibility.Always, "always")]
    [InlineData(ToolbarVisibility.Localhost, "localhost")]
    [InlineData(ToolbarVisibility.Never, "never")]
    internal void Serialize_WritesTheDescriptionText(ToolbarVisibility value, string expected)
    {
        // For Localhost the bare value serializes to "localhost" with quotes. The record
        // serializes to {"ToolbarVisibility":"localhost"}.
        Assert.Equal($"\"{expected}\"", JsonSerializer.Serialize(value));
        Assert.Equal($"{{\"ToolbarVisibility\":\"{expected}\"}}", JsonSerializer.Serialize(new Settings(value)));
    }

    [Theory]
    [InlineData(ToolbarVisibility.Always)]
    [InlineData(ToolbarVisibility.Localhost)]
    [InlineData(ToolbarVisibility.Never)]
    internal void Deserialize_ReadsBackWhatSerializeWrote(ToolbarVisibility value)
    {
        Assert.Equal(value, JsonSerializer.Deserialize<ToolbarVisibility>(JsonSerializer.Serialize(value)));
        Assert.Equal(value, JsonSerializer.Deserialize<Settings>(JsonSerializer.Serialize(new Settings(value)))!.ToolbarVisibility);
    }

    [Fact]
    public void Deserialize_OfNoMemberThrows()
    {
        // Assert.Throws requires exactly ArgumentException, so deserializing unknown text raises
        // that type rather than a JSON exception type. The message matches the one Parse throws
        // further down.
        var error = Assert.Throws<ArgumentException>(() => JsonSerializer.Deserialize<ToolbarVisibility>("\"bogus\""));
        Assert.Equal("Requested value 'bogus' was not found.", error.Message);
    }

    [Theory]
    [InlineData(ToolbarVisibility.Always, "Always", "always")]
    [InlineData(ToolbarVisibility.Localhost, "Localhost", "localhost")]
    [InlineData(ToolbarVisibility.Never, "Never", "never")]
    [InlineData((ToolbarVisibility)7, "7", "7")]
    internal void ToStringFast_GivesTheNameOrTheDescription(ToolbarVisibility value, string name, string description)
    {
        // An undefined value such as 7 yields its digits for both the name and the description,
        // without throwing.
        Assert.Equal(name, value.ToStringFast());
        // Passing false explicitly must equal the parameterless call, so by default the names are
        // used.
        Assert.Equal(name, value.ToStringFast(useMetadataAttributes: false));
        Assert.Equal(description, value.ToStringFast(useMetadataAttributes: true));
    }

    [Theory]
    [InlineData(ToolbarVisibility.Localhost, true)]
    [InlineData((ToolbarVisibility)3, false)]
    internal void IsDefined_ChecksValues(ToolbarVisibility value, bool expected)
    {
        // A cast value that matches no member, here 3, reports false instead of throwing.
        Assert.Equal(expected, ToolbarVisibilityExtensions.IsDefined(value));
    }

    [Theory]
    [InlineData("Localhost", false, true)]
    [InlineData("localhost", false, false)]
    [InlineData("localhost", true, true)]
    [InlineData("Never", true, true)]
    [InlineData("Bogus", true, false)]
    public void IsDefined_ChecksNamesAndDescriptions(string name, bool allowMatchingMetadataAttribute, bool expected)
    {
        // Names are matched case-sensitively. "localhost" fails without the flag but succeeds with
        // it because it equals Localhost's description. "Never" still matches by name when the
        // flag is on, so the flag adds descriptions without dropping names.
        Assert.Equal(expected, ToolbarVisibilityExtensions.IsDefined(name, allowMatchingMetadataAttribute));
        Assert.Equal(expected, ToolbarVisibilityExtensions.IsDefined(name.AsSpan(), allowMatchingMetadataAttribute));
        if (!allowMatchingMetadataAttribute)
        {
            // The overloads without the flag must give the same result as passing false.
            Assert.Equal(expected, ToolbarVisibilityExtensions.IsDefined(name));
            Assert.Equal(expected, ToolbarVisibilityExtensions.IsDefined(name.AsSpan()));
        }
    }

    [Theory]
    [InlineData("Never", false, false, ToolbarVisibility.Never)]
    [InlineData("LOCALHOST", true, false, ToolbarVisibility.Localhost)]
    [InlineData("never", false, true, ToolbarVisibility.Never)]
    [InlineData("Always", true, true, ToolbarVisibility.Always)]
    [InlineData("2", false, false, ToolbarVisibility.Never)]
    internal void Parse_ReadsNamesDescriptionsAndNumbers(string name, bool ignoreCase, bool allowMatchingMetadataAttribute, ToolbarVisibility expected)
    {
        // Each row goes through Parse and TryParse over both string and span. "LOCALHOST" needs
        // ignoreCase, "never" matches a description, and "2" parses as the number of Never even
        // with both flags off.
        Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name, ignoreCase, allowMatchingMetadataAttribute));
        Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name.AsSpan(), ignoreCase, allowMatchingMetadataAttribute));
        Assert.True(ToolbarVisibilityExtensions.TryParse(name, out var fromString, ignoreCase, allowMatchingMetadataAttribute));
        Assert.True(ToolbarVisibilityExtensions.TryParse(name.AsSpan(), out var fromSpan, ignoreCase, allowMatchingMetadataAttribute));
        Assert.Equal(expected, fromString);
        Assert.Equal(expected, fromSpan);
        if (!allowMatchingMetadataAttribute)
        {
            Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name, ignoreCase));
            Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name.AsSpan(), ignoreCase));
            Assert.True(ToolbarVisibilityExtensions.TryParse(name, out fromString, ignoreCase));
            Assert.True(ToolbarVisibilityExtensions.TryParse(name.AsSpan(), out fromSpan, ignoreCase));
            Assert.Equal(expected, fromString);
            Assert.Equal(expected, fromSpan);
        }
        // The one-argument forms are checked only when both flags are false, which makes them
        // case-sensitive matching of names and numbers.
        if (!allowMatchingMetadataAttribute && !ignoreCase)
        {
            Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name));
            Assert.Equal(expected, ToolbarVisibilityExtensions.Parse(name.AsSpan()));
            Assert.True(ToolbarVisibilityExtensions.TryParse(name, out fromString));
            Assert.True(ToolbarVisibilityExtensions.TryParse(name.AsSpan(), out fromSpan));
            Assert.Equal(expected, fromString);
            Assert.Equal(expected, fromSpan);
        }
    }

    [Theory]
    [InlineData("never", false, false)]
    [InlineData("NEVER", false, true)]
    [InlineData("bogus", true, true)]
    public void Parse_OfNoMemberThrowsAndTryParseFails(string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // "never" fails with both flags off because names are case-sensitive. "NEVER" fails with
        // descriptions allowed but case kept, so descriptions are also matched case-sensitively
        // unless ignoreCase is set.
        var fromString = Assert.Throws<ArgumentException>(() => ToolbarVisibilityExtensions.Parse(name, ignoreCase, allowMatchingMetadataAttribute));
        var fromSpan = Assert.Throws<ArgumentException>(() => ToolbarVisibilityExtensions.Parse(name.AsSpan(), ignoreCase, allowMatchingMetadataAttribute));
        // The message quotes the input as given, and the span overload must produce identical
        // text.
        Assert.Equal($"Requested value '{name}' was not found.", fromString.Message);
        Assert.Equal(fromString.Message, fromSpan.Message);
        // For the same inputs, TryParse returns false instead of throwing.
        Assert.False(ToolbarVisibilityExtensions.TryParse(name, out _, ignoreCase, allowMatchingMetadataAttribute));
        Assert.False(ToolbarVisibilityExtensions.TryParse(name.AsSpan(), out _, ignoreCase, allowMatchingMetadataAttribute));
    }

    [Fact]
    public void Listing_AgreesWithTheEnum()
    {
        var values = ToolbarVisibilityExtensions.GetValues();
        // GetValues must list members in the same order as Enum.GetValues, and GetNames in the
        // order of Enum.GetNames, so an index in one list matches the same index in the other.
        Assert.Equal(Enum.GetValues<ToolbarVisibility>(), values);
        Assert.Equal(Enum.GetNames<ToolbarVisibility>(), ToolbarVisibilityExtensions.GetNames());
        Assert.Equal(values.Select(value => value.ToStringFast()), ToolbarVisibilityExtensions.GetNames());
        // AsUnderlyingType turns each value into its underlying number, and
        // GetValuesAsUnderlyingType must list those numbers in the same order.
        Assert.Equal(values.Select(value => value.AsUnderlyingType()), ToolbarVisibilityExtensions.GetValuesAsUnderlyingType());
        // Length must equal the member count, which is three here.
        Assert.Equal(ToolbarVisibilityExtensions.Length, values.Length);
    }
}
