namespace QuickFactWeb.Models
{
    public class Formatos
    {
    }
}
