namespace Mail
{
    /// <summary>
    /// A file to mail: where it is, the name it goes under and its type (its extension).
    /// </summary>
    public class FileHelper
    {
        public FileHelper(string path, string name, string type)
        {
            Path = path;
            Name = name;
            Type = type;
        }

        public string Path { get; }
        public string Name { get; }
        public string Type { get; }

        /// <summary>
        /// The attachment's file name: Name, with the type added when Name does not end with it.
        /// </summary>
        public string FileName
        {
            get
            {
                string type = string.IsNullOrEmpty(Type) || Type.StartsWith(".") ? Type : "." + Type;
                return string.IsNullOrEmpty(type) || Name.EndsWith(type, System.StringComparison.OrdinalIgnoreCase) ? Name : Name + type;
            }
        }
    }
}
