namespace QuickFactWeb.Models
{
    public class Otrosingegrecaja
    {
    }
}
