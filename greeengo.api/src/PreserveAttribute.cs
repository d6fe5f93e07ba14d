namespace greeengo.apiRefitInternalGenerated
{
    /// <summary>
    /// Marks the generated client so that a linker keeps it; it carries no data.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    internal sealed class PreserveAttribute : global::System.Attribute
    {
    }
}
