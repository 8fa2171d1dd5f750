namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>Marks a model property that PingPong requires in the body.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class PingPongRequiredAttribute : Attribute
{
}

/// <summary>Marks a model property with the most characters PingPong accepts for it.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class PingPongMaxLengthAttribute(int length) : Attribute
{
    /// <summary>The most characters the value may have.</summary>
    public int Length { get; } = length;
}

/// <summary>Marks a model property with the values PingPong lists for it.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class PingPongValuesAttribute(params string[] values) : Attribute
{
    /// <summary>The listed values.</summary>
    public IReadOnlyList<string> Values { get; } = values;
}
