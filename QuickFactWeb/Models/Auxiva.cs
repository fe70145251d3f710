namespace QuickFactWeb.Models
{
    public class Auxiva
    {
    }
}
