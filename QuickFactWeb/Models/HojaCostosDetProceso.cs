namespace QuickFactWeb.Models
{
    public class HojaCostosDetProceso
    {
    }
}
