namespace RenreVo.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
