namespace QuickFactWeb.Models
{
    public class Tdocventa
    {
    }
}
