// Replacement for Il2CppInterop.Common's attributes: markers that the generated proxies carry, nothing more.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.All)]
public sealed class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
{
	public string ObfuscatedName { get; } = obfuscatedName;
}

[AttributeUsage(AttributeTargets.All)]
public sealed class CallerCountAttribute(int count) : Attribute
{
	public int Count { get; } = count;
}

[AttributeUsage(AttributeTargets.All)]
public sealed class CachedScanResultsAttribute : Attribute
{
	public int RefRangeStart { get; set; }

	public int RefRangeEnd { get; set; }

	public int XrefRangeStart { get; set; }

	public int XrefRangeEnd { get; set; }

	public long MetadataInitTokenRva { get; set; }

	public long MetadataInitFlagRva { get; set; }
}
