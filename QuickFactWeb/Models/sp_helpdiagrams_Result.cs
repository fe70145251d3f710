/*
 * Holds one row with Database, Name and Owner strings and non-nullable ID and OwnerID ints, which
 * read 0 when unset.
 */
namespace QuickFactWeb.Models {

    public class sp_helpdiagrams_Result {

        public string Database { set; get; }

        public string Name { set; get; }

        public int ID { set; get; }

        public string Owner { set; get; }

        public int OwnerID { set; get; }
    }
}
