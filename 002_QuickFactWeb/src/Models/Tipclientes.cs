namespace QuickFactWeb.Models
{
    public class Tipclientes
    {
    }
}
