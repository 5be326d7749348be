namespace Bloomberg.FunctionBuilder.Common.Tuples
{
    /// <summary>
    /// One entry of a pick-list. Two tuples are equal when Key and Description are equal; Header
    /// only marks the first entry of a group for display.
    /// </summary>
    public class KeyDescriptionTuple
    {
        public string Key { get; set; }

        public string Description { get; set; }

        public string Header { get; set; }

        public override bool Equals(object obj)
        {
            return obj is KeyDescriptionTuple other && Key == other.Key && Description == other.Description;
        }

        public override int GetHashCode()
        {
            return ((Key?.GetHashCode() ?? 0) * 397) ^ (Description?.GetHashCode() ?? 0);
        }
    }
}
