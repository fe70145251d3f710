namespace QuickFactWeb.Models
{
    public class Maeinv_Adicionales
    {
    }
}
