namespace QuickFactWeb.Models
{
    public class Gastos
    {
    }
}
