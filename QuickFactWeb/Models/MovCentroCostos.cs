namespace QuickFactWeb.Models
{
    public class MovCentroCostos
    {
    }
}
