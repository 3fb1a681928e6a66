using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Scalar.AspNetCore;

[JsonConverter(typeof(ToolbarVisibilityJsonConverter))]
internal enum ToolbarVisibility
{
    [Description("always")]
    Always,

    [Description("localhost")]
    Localhost,

    [Description("never")]
    Never
}

/// <summary>
/// This is a workaround to serialize the enum in a certain way.
/// </summary>
internal sealed class ToolbarVisibilityJsonConverter : JsonConverter<ToolbarVisibility>
{
    public override ToolbarVisibility Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return ToolbarVisibilityExtensions.Parse(reader.GetString()!, ignoreCase: false, allowMatchingMetadataAttribute: true);
    }

    public override void Write(Utf8JsonWriter writer, ToolbarVisibility value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToStringFast(useMetadataAttributes: true));
    }
}

[System.CodeDom.Compiler.GeneratedCode("NetEscapades.EnumGenerators", "1.0.0-beta15")]
internal static class ToolbarVisibilityExtensions
{
    /// <summary>The number of items contained in the enum.</summary>
    public const int Length = 3;

    /// <summary>
    /// Gets a string representation for an instance of <see cref="ToolbarVisibility"/>.
    /// </summary>
    /// <returns>A string representation for the current <see cref="ToolbarVisibility" />.</returns>
    public static string ToStringFast(this ToolbarVisibility value)
    {
        return value switch
        {
            ToolbarVisibility.Always => nameof(ToolbarVisibility.Always),
            ToolbarVisibility.Localhost => nameof(ToolbarVisibility.Localhost),
            ToolbarVisibility.Never => nameof(ToolbarVisibility.Never),
            _ => AsUnderlyingType(value).ToString(),
        };
    }

    /// <summary>
    /// Gets a string representation for an instance of <see cref="ToolbarVisibility"/>.
    /// </summary>
    /// <returns>A string representation for the current <see cref="ToolbarVisibility" />.</returns>
    /// <remarks>
    /// This method *only* supports values that have a <see cref="System.ComponentModel.DescriptionAttribute"/>
    /// for each member.
    /// </remarks>
    public static string ToStringFast(this ToolbarVisibility value, bool useMetadataAttributes)
    {
        return useMetadataAttributes switch
        {
            false => value.ToStringFast(),
            _ => value.ToStringFastWithMetadata(),
        };
    }

    private static string ToStringFastWithMetadata(this ToolbarVisibility value)
    {
        return value switch
        {
            ToolbarVisibility.Always => "always",
            ToolbarVisibility.Localhost => "localhost",
            ToolbarVisibility.Never => "never",
            _ => AsUnderlyingType(value).ToString(),
        };
    }

    /// <summary>Gets the underlying type of the enum.</summary>
    /// <param name="value">The <see cref="ToolbarVisibility"/> instance</param>
    /// <returns>The value of the enum instance, cast to an <see cref="int"/></returns>
    public static int AsUnderlyingType(this ToolbarVisibility value)
    {
        return (int)value;
    }

    /// <summary>
    /// Determines whether the given value matches a defined value for this enum.
    /// This check is case-sensitive.
    /// </summary>
    public static bool IsDefined(ToolbarVisibility value)
    {
        return value switch
        {
            ToolbarVisibility.Always => true,
            ToolbarVisibility.Localhost => true,
            ToolbarVisibility.Never => true,
            _ => false,
        };
    }

    /// <summary>
    /// Determines whether the given name matches a defined name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    public static bool IsDefined(string name)
    {
        return name switch
        {
            "Always" => true,
            "Localhost" => true,
            "Never" => true,
            _ => false,
        };
    }

    /// <summary>
    /// Determines whether the given name matches a defined name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    /// <remarks>
    /// <paramref name="allowMatchingMetadataAttribute"/> has no effect if there are no metadata values defined.
    /// </remarks>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        return allowMatchingMetadataAttribute switch
        {
            false => IsDefined(name),
            _ => IsMetadataNameDefined(name),
        };
    }

    /// <summary>
    /// Determines whether the given name matches a [Description] attribute name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    private static bool IsMetadataNameDefined(string name)
    {
        return name switch
        {
            "always" => true,
            "localhost" => true,
            "never" => true,
            _ => IsDefined(name),
        };
    }

    /// <summary>
    /// Determines whether the given name matches a defined name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    public static bool IsDefined(scoped in ReadOnlySpan<char> name)
    {
        return name switch
        {
            _ when name.Equals(nameof(ToolbarVisibility.Always).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ToolbarVisibility.Localhost).AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals(nameof(ToolbarVisibility.Never).AsSpan(), StringComparison.Ordinal) => true,
            _ => false,
        };
    }

    /// <summary>
    /// Determines whether the given name matches a defined name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    /// <remarks>
    /// <paramref name="allowMatchingMetadataAttribute"/> has no effect if there are no metadata values defined.
    /// </remarks>
    public static bool IsDefined(scoped in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        return allowMatchingMetadataAttribute switch
        {
            false => IsDefined(name),
            _ => IsMetadataNameDefined(name),
        };
    }

    /// <summary>
    /// Determines whether the given name matches a [Description] attribute name for this enum.
    /// This check is case-sensitive.
    /// </summary>
    private static bool IsMetadataNameDefined(scoped in ReadOnlySpan<char> name)
    {
        return name switch
        {
            _ when name.Equals("always".AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals("localhost".AsSpan(), StringComparison.Ordinal) => true,
            _ when name.Equals("never".AsSpan(), StringComparison.Ordinal) => true,
            _ => IsDefined(name),
        };
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name)
    {
        return !TryParse(name, out ToolbarVisibility parsed) ? ThrowValueNotFound(name) : parsed;
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase)
    {
        return !TryParse(name, out ToolbarVisibility parsed, ignoreCase, false) ? ThrowValueNotFound(name) : parsed;
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return !TryParse(name, out ToolbarVisibility parsed, ignoreCase, allowMatchingMetadataAttribute) ? ThrowValueNotFound(name) : parsed;
    }

    [global::System.Diagnostics.CodeAnalysis.DoesNotReturn]
    private static ToolbarVisibility ThrowValueNotFound(string name)
    {
        throw new System.ArgumentException($"Requested value '{name}' was not found.");
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using a case-sensitive check. This method is case sensitive.
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out ToolbarVisibility value)
    {
        return TryParse(name, out value, false, false);
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using an optional ignoreCase parameter to indicate whether the operation is case-sensitive or not.
    /// If <paramref name="ignoreCase"/> is <see langword="true" />, matches values ignoring
    /// case. Otherwise, check exact casing for match.
    /// Defaults to case-sensitive check.
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out ToolbarVisibility value, bool ignoreCase)
    {
        return TryParse(name, out value, ignoreCase, false);
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using the following optional parameters:
    /// <param name="ignoreCase">
    /// Indicates whether the operation is case-insensitive. If <c>true</c>, matches values ignoring
    /// case; otherwise, check exact casing for match.
    /// Defaults to case-sensitive check.
    /// </param>
    /// <param name="allowMatchingMetadataAttribute">
    /// Whether to match exact enum name, or the value provided by a
    /// [Description] attribute on an enum member.
    /// </param>
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out ToolbarVisibility value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return ignoreCase switch
        {
            false => TryParseWithCase(name, out value, allowMatchingMetadataAttribute),
            _ => TryParseIgnoreCase(name, out value, allowMatchingMetadataAttribute)
        };
    }

    private static bool TryParseIgnoreCase([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out ToolbarVisibility value, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case string s when s.Equals("always", StringComparison.OrdinalIgnoreCase):
                    value = ToolbarVisibility.Always;
                    return true;
                case string s when s.Equals("localhost", StringComparison.OrdinalIgnoreCase):
                    value = ToolbarVisibility.Localhost;
                    return true;
                case string s when s.Equals("never", StringComparison.OrdinalIgnoreCase):
                    value = ToolbarVisibility.Never;
                    return true;
            }
        }
        switch (name)
        {
            case string s when s.Equals(nameof(ToolbarVisibility.Always), StringComparison.OrdinalIgnoreCase):
                value = ToolbarVisibility.Always;
                return true;
            case string s when s.Equals(nameof(ToolbarVisibility.Localhost), StringComparison.OrdinalIgnoreCase):
                value = ToolbarVisibility.Localhost;
                return true;
            case string s when s.Equals(nameof(ToolbarVisibility.Never), StringComparison.OrdinalIgnoreCase):
                value = ToolbarVisibility.Never;
                return true;
            default:
                if (int.TryParse(name, out var underlying))
                {
                    value = (ToolbarVisibility)underlying;
                    return true;
                }
                value = ToolbarVisibility.Always;
                return false;
        }
    }

    private static bool TryParseWithCase([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out ToolbarVisibility value, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case "always":
                    value = ToolbarVisibility.Always;
                    return true;
                case "localhost":
                    value = ToolbarVisibility.Localhost;
                    return true;
                case "never":
                    value = ToolbarVisibility.Never;
                    return true;
            }
        }
        switch (name)
        {
            case nameof(ToolbarVisibility.Always):
                value = ToolbarVisibility.Always;
                return true;
            case nameof(ToolbarVisibility.Localhost):
                value = ToolbarVisibility.Localhost;
                return true;
            case nameof(ToolbarVisibility.Never):
                value = ToolbarVisibility.Never;
                return true;
            default:
                if (int.TryParse(name, out var underlying))
                {
                    value = (ToolbarVisibility)underlying;
                    return true;
                }
                value = ToolbarVisibility.Always;
                return false;
        }
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name)
    {
        return !TryParse(name, out ToolbarVisibility parsed, false, false) ? ThrowValueNotFound(name.ToString()) : parsed;
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, bool ignoreCase)
    {
        return !TryParse(name, out ToolbarVisibility parsed, ignoreCase, false) ? ThrowValueNotFound(name.ToString()) : parsed;
    }

    /// <summary>
    /// Parses the string name to a <see cref="ToolbarVisibility"/> value.
    /// This method is not recommended in performance-critical paths and
    /// should be considered primarily for debugging-related or diagnostics scenarios.
    /// </summary>
    /// <exception cref="System.ArgumentException">The enum could not be parsed</exception>
    /// <returns>The enum value</returns>
    public static ToolbarVisibility Parse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return !TryParse(name, out ToolbarVisibility parsed, ignoreCase, allowMatchingMetadataAttribute) ? ThrowValueNotFound(name.ToString()) : parsed;
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using a case-sensitive check. This method is case sensitive.
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ToolbarVisibility value)
    {
        return TryParse(name, out value, false, false);
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using an optional ignoreCase parameter to indicate whether the operation is case-sensitive or not.
    /// If <paramref name="ignoreCase"/> is <see langword="true" />, matches values ignoring
    /// case. Otherwise, check exact casing for match.
    /// Defaults to case-sensitive check.
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ToolbarVisibility value, bool ignoreCase)
    {
        return TryParse(name, out value, ignoreCase, false);
    }

    /// <summary>
    /// Tries to parse the string name to a corresponding <see cref="ToolbarVisibility"/> value,
    /// using the following optional parameters:
    /// <param name="ignoreCase">
    /// Indicates whether the operation is case-insensitive. If <c>true</c>, matches values ignoring
    /// case; otherwise, check exact casing for match.
    /// Defaults to case-sensitive check.
    /// </param>
    /// <param name="allowMatchingMetadataAttribute">
    /// Whether to match exact enum name, or the value provided by a
    /// [Description] attribute on an enum member.
    /// </param>
    /// </summary>
    /// <returns>True if the value was successfully parsed; otherwise false.</returns>
    public static bool TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ToolbarVisibility result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        return ignoreCase switch
        {
            false => TryParseWithCase(name, out result, allowMatchingMetadataAttribute),
            _ => TryParseIgnoreCase(name, out result, allowMatchingMetadataAttribute)
        };
    }

    private static bool TryParseIgnoreCase([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ToolbarVisibility result, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case var s when s.Equals("always".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = ToolbarVisibility.Always;
                    return true;
                case var s when s.Equals("localhost".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = ToolbarVisibility.Localhost;
                    return true;
                case var s when s.Equals("never".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = ToolbarVisibility.Never;
                    return true;
            }
        }
        switch (name)
        {
            case var s when s.Equals(nameof(ToolbarVisibility.Always).AsSpan(), StringComparison.OrdinalIgnoreCase):
                result = ToolbarVisibility.Always;
                return true;
            case var s when s.Equals(nameof(ToolbarVisibility.Localhost).AsSpan(), StringComparison.OrdinalIgnoreCase):
                result = ToolbarVisibility.Localhost;
                return true;
            case var s when s.Equals(nameof(ToolbarVisibility.Never).AsSpan(), StringComparison.OrdinalIgnoreCase):
                result = ToolbarVisibility.Never;
                return true;
            default:
                if (int.TryParse(name, out var underlying))
                {
                    result = (ToolbarVisibility)underlying;
                    return true;
                }
                result = ToolbarVisibility.Always;
                return false;
        }
    }

    private static bool TryParseWithCase([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ToolbarVisibility result, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            switch (name)
            {
                case var s when s.Equals("always".AsSpan(), StringComparison.Ordinal):
                    result = ToolbarVisibility.Always;
                    return true;
                case var s when s.Equals("localhost".AsSpan(), StringComparison.Ordinal):
                    result = ToolbarVisibility.Localhost;
                    return true;
                case var s when s.Equals("never".AsSpan(), StringComparison.Ordinal):
                    result = ToolbarVisibility.Never;
                    return true;
            }
        }
        switch (name)
        {
            case var s when s.Equals(nameof(ToolbarVisibility.Always).AsSpan(), StringComparison.Ordinal):
                result = ToolbarVisibility.Always;
                return true;
            case var s when s.Equals(nameof(ToolbarVisibility.Localhost).AsSpan(), StringComparison.Ordinal):
                result = ToolbarVisibility.Localhost;
                return true;
            case var s when s.Equals(nameof(ToolbarVisibility.Never).AsSpan(), StringComparison.Ordinal):
                result = ToolbarVisibility.Never;
                return true;
            default:
                if (int.TryParse(name, out var underlying))
                {
                    result = (ToolbarVisibility)underlying;
                    return true;
                }
                result = ToolbarVisibility.Always;
                return false;
        }
    }

    /// <summary>
    /// Returns the values as an array of <see cref="ToolbarVisibility"/>.
    /// </summary>
    /// <returns>Array of <see cref="ToolbarVisibility"/></returns>
    public static ToolbarVisibility[] GetValues()
    {
        return new [] { ToolbarVisibility.Always, ToolbarVisibility.Localhost, ToolbarVisibility.Never };
    }

    /// <summary>
    /// Returns the values as an array of underlying type values for the enum.
    /// </summary>
    /// <returns>Array of <see cref="int"/></returns>
    public static int[] GetValuesAsUnderlyingType()
    {
        return new [] { 0, 1, 2 };
    }

    /// <summary>
    /// Returns the names as an array of <see cref="string"/>.
    /// </summary>
    /// <returns>Array of <see cref="ToolbarVisibility"/> names</returns>
    public static string[] GetNames()
    {
        return new [] { "Always", "Localhost", "Never" };
    }
}
