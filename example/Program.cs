/*
 * Parses each command-line argument, or each member name when there are none, ignoring case and
 * accepting description text, then prints its name, description, JSON and the value read back from
 * that JSON.
 */
using System.Text.Json;
using Scalar.AspNetCore;

foreach (var argument in args.Length > 0 ? args : ToolbarVisibilityExtensions.GetNames())
{
    // Unknown text throws ArgumentException, which prints its message and moves on to the next
    // argument.
    try
    {
        var value = ToolbarVisibilityExtensions.Parse(argument, ignoreCase: true, allowMatchingMetadataAttribute: true);
        var json = JsonSerializer.Serialize(value);
        var readBack = JsonSerializer.Deserialize<ToolbarVisibility>(json);
        Console.WriteLine($"{argument}: {value.ToStringFast()} {value.ToStringFast(useMetadataAttributes: true)} {json} {readBack.ToStringFast()}");
    }
    catch (ArgumentException exception)
    {
        Console.WriteLine($"{argument}: {exception.Message}");
    }
}
