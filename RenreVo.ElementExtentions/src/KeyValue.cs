namespace RenreVo.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
        public string Key;
        public string Value;
    }
}
