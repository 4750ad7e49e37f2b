namespace RenreVo.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}
