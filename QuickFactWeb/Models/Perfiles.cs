namespace QuickFactWeb.Models
{
    public class Perfiles
    {
    }
}
