namespace QuickFactWeb.Models
{
    public class CentroCostos
    {
    }
}
