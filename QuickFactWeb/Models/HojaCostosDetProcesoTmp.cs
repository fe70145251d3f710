namespace QuickFactWeb.Models
{
    public class HojaCostosDetProcesoTmp
    {
    }
}
