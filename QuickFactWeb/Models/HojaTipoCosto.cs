namespace QuickFactWeb.Models
{
    public class HojaTipoCosto
    {
    }
}
