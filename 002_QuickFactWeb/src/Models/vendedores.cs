namespace QuickFactWeb.Models
{
    public class vendedores
    {
    }
}
