namespace Jaltavan.Data
{
    public class ListviewData
    {
        /// <summary>
        /// Cells in one row of each menulist, indexed by (int) menulist.
        /// </summary>
        public static int[] colmun_lenth = new int[] { 8, 7, 3, 11, 11, 11, 6, 3, 3, 5, 13 };
    }
}
