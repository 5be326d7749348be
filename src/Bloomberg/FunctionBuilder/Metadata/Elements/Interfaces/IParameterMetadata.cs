namespace Bloomberg.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// Describes a parameter of a function; the host implements it.
    /// </summary>
    public interface IParameterMetadata
    {
        string Id { get; }
    }
}
