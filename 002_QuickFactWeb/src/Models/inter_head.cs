namespace QuickFactWeb.Models
{
    public class inter_head
    {
    }
}
