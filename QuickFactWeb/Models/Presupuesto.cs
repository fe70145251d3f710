namespace QuickFactWeb.Models
{
    public class Presupuesto
    {
    }
}
