using System.Collections.Generic;

namespace RenreVo.Common.DTO
{
    /// <summary>
    /// The folders offered to store configuration files in, and the one in use.
    /// </summary>
    public class RepositoryPathSettings
    {
        public List<string> Configs { get; set; } = new List<string>();

        public string ActiveLocation { get; set; }
    }
}
