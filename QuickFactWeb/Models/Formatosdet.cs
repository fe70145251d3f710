namespace QuickFactWeb.Models
{
    public class Formatosdet
    {
    }
}
