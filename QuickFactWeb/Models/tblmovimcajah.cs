/*
 * An empty model class: tblmovimcajah has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class tblmovimcajah
    {
    }
}
