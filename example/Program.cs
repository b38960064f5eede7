/*
 * Command-line tool that prints one menulist table of an image, one tab-separated row per line. It
 * checks the argument count, the image and the list name first. With four arguments it sets one
 * item price and writes each byte queued in ModifyDataList at its offset, then reads the file
 * again before listing.
 */
namespace Jaltavan.Data.Example
{
    using System;
    using System.IO;

    /// <summary>
    /// dotnet run --project example -- IMAGE LIST [ITEM PRICE]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 4)
            {
                Console.Error.WriteLine("usage: IMAGE LIST [ITEM PRICE]");
                return 1;
            }
            if (!mm1data.checkrom(args[0]))
            {
                Console.Error.WriteLine(args[0] + " is not a valid image");
                return 1;
            }
            string[] names = Enum.GetNames(typeof(menulist));
            // Checking the names first reports an unknown list instead of throwing, and it rejects
            // numeric strings such as "3", which Enum.Parse would accept.
            if (Array.IndexOf(names, args[1]) < 0)
            {
                Console.Error.WriteLine("unknown list " + args[1] + "; valid names: " + string.Join(", ", names));
                return 1;
            }
            menulist list = Enum.Parse<menulist>(args[1]);
            mm1data rom = new mm1data(args[0]);
            if (args.Length == 4)
            {
                rom.setItemPrice(int.Parse(args[2]), int.Parse(args[3]));
                // Opening with write access neither creates nor truncates the file, so only the
                // queued bytes change.
                using (FileStream file = new FileStream(args[0], FileMode.Open, FileAccess.Write))
                {
                    foreach (ModifyDatastruct change in rom.ModifyDataList)
                    {
                        file.Seek(change.offset, SeekOrigin.Begin);
                        file.WriteByte(change.value);
                    }
                }
                rom = new mm1data(args[0]);
            }
            foreach (string[] row in rom.getEachMenuData(list))
            {
                Console.WriteLine(string.Join("\t", row));
            }
            return 0;
        }
    }
}
