namespace QuickFactWeb.Models
{
    public class HojaCostosHead
    {
    }
}
