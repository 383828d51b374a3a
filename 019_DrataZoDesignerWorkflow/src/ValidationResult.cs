namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Outcome of a model's Validate: Status is false when it fails, with the message shown and
    /// the WFID of the element at fault.
    /// </summary>
    public class ValidationResult
    {
        public bool Status { get; set; }

        public string ModelID { get; set; }

        public string Message { get; set; }
    }
}
