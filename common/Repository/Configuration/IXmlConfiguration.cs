namespace RenreVo.Repository.Configuration
{
    /// <summary>
    /// A configuration that is kept as an XML file in a configuration repository.
    /// </summary>
    public interface IXmlConfiguration
    {
    }
}
