namespace QuickFactWeb.Models
{
    public class tip_movinv
    {
    }
}
