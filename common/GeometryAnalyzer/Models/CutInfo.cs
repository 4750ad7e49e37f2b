namespace RenreVo.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
