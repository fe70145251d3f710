namespace QuickFactWeb.Models
{
    public class ProvCotiz
    {
    }
}
