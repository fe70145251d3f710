namespace QuickFactWeb.Models
{
    public class sp_Maeinv_Select_Result
    {
    }
}
