namespace RenreVo.Common.DTO
{
    /// <summary>
    /// A saved folder path; null while none is saved.
    /// </summary>
    public class PathSettings
    {
        public string Path { get; set; }

        public string GetPath()
        {
            return Path;
        }
    }
}
