namespace Bloomberg.FunctionBuilder.ParamsService
{
    /// <summary>
    /// One parameter of a function schema.
    /// </summary>
    public class FunctionParameter
    {
        public string Id { get; set; }

        public string Description { get; set; }
    }
}
