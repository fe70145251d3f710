namespace QuickFactWeb.Models
{
    public class Ordencompras
    {
    }
}
