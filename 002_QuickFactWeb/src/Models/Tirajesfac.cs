namespace QuickFactWeb.Models
{
    public class Tirajesfac
    {
    }
}
