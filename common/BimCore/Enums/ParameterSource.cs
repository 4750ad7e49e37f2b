namespace RenreVo.BimCore.Enums
{
    public enum ParameterSource
    {
        Undefined,
        BuildIn
    }
}
