namespace QuickFactWeb.Models
{
    public class Paises
    {
    }
}
