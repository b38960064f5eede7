/*
 * Tests mm1data against a synthetic image that the constructor builds in a fresh temporary folder,
 * which Dispose deletes. xUnit creates the class anew for each test, so every test starts from
 * unedited bytes. The tests cover checkrom on good and altered files, the shape of every list, and
 * how chosen bytes become cell text. They also cover edits that are written from ModifyDataList
 * and read back through a new instance, and static_data.BubbleSort.
 */
namespace Jaltavan.Data.Tests
{
    using System;
    using System.Collections;
    using System.IO;
    using Xunit;

    public class mm1dataTests : IDisposable
    {
        private string folder;
        private string image;

        /// <summary>
        /// Writes a synthetic image: the header, the check byte and a few chosen table bytes.
        /// </summary>
        public mm1dataTests()
        {
            this.folder = Path.Combine(Path.GetTempPath(), "jaltavan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.folder);
            this.image = Path.Combine(this.folder, "image.nes");
            // All other bytes stay zero. The first test shows that checkrom rejects a file one
            // byte shorter, or one with header byte 3 or byte 0x2239c changed.
            byte[] data = new byte[786448];
            static_data.zzjb_head_data.CopyTo(data, 0);
            data[0x2239c] = 0x59;
            data[0x220fa + 5] = 120;         // DataDict[5], a single byte
            data[0x22140 + 6] = 0x34;        // DataDict[0x4a], a 16-bit word
            data[0x22140 + 7] = 0x12;
            // A price byte is either an index into DataDict or one of the markers 0xff and 0xfe,
            // which read as fixed text instead of a number.
            data[0x22461 + 0x23] = 5;        // prices of the first four humen_Item rows
            data[0x22461 + 0x24] = 0x4a;
            data[0x22461 + 0x25] = 0xff;
            data[0x22461 + 0x26] = 0xfe;
            data[0x2230b + 0x41] = 123;      // weight of item 0x41
            data[0x21804] = 0x4a;            // load of engine 0x79, an index into DataDict
            data[0x3886e + 30] = 0x20;       // enemy 30: HP times 4, exp times 100
            data[0x3886e + 31] = 0x40;       // enemy 31: both as they stand
            data[0x38a17 + 30] = 100;
            data[0x38a17 + 31] = 100;
            data[0x38d29 + 30] = 7;
            data[0x38d29 + 31] = 7;
            File.WriteAllBytes(this.image, data);
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        /// <summary>
        /// Copies the main image, resizes it to length (cutting or zero-padding the end) and
        /// overwrites one byte, so the new file differs in a single way.
        /// </summary>
        private string Variant(string name, int length, int offset, byte value)
        {
            byte[] data = File.ReadAllBytes(this.image);
            Array.Resize(ref data, length);
            data[offset] = value;
            string path = Path.Combine(this.folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void checkrom_accepts_the_image_and_rejects_others()
        {
            Assert.True(mm1data.checkrom(this.image));
            Assert.False(mm1data.checkrom(Path.Combine(this.folder, "missing.nes")));
            Assert.False(mm1data.checkrom(this.Variant("short.nes", 786447, 0x2239c, 0x59)));
            Assert.False(mm1data.checkrom(this.Variant("header.nes", 786448, 3, 0)));
            Assert.False(mm1data.checkrom(this.Variant("check.nes", 786448, 0x2239c, 0x58)));
        }

        [Fact]
        public void lists_have_their_rows_and_cells_from_the_bytes()
        {
            mm1data rom = new mm1data(this.image);
            // These are the expected row counts per list, indexed by (int) menulist; the cell
            // counts match ListviewData.colmun_lenth.
            int[] rows = new int[] { 30, 34, 50, 20, 16, 16, 24, 8, 19, 4, 131 };
            int[] cells = new int[] { 8, 7, 3, 11, 11, 11, 6, 3, 3, 5, 13 };
            foreach (menulist list in Enum.GetValues(typeof(menulist)))
            {
                ArrayList all = rom.getEachMenuData(list);
                Assert.Equal(rows[(int) list], all.Count);
                for (int i = 0; i < all.Count; i++)
                {
                    Assert.Equal(cells[(int) list], ((string[]) all[i]).Length);
                    // Row i of the full list must equal the single-row lookup for index i.
                    Assert.Equal((string[]) all[i], rom.getsingleMenuData(list, i));
                }
            }
            ArrayList items = rom.getEachMenuData(menulist.humen_Item);
            Assert.Equal("120", ((string[]) items[0])[2]);
            // Price byte 0x4a selects DataDict[0x4a], which is stored low byte first: 0x12 * 256 +
            // 0x34 = 4660. Row 0 instead selects the one-byte DataDict[5] = 120.
            Assert.Equal("4660", ((string[]) items[1])[2]);
            Assert.Equal("无价,不可丢弃", ((string[]) items[2])[2]);
            Assert.Equal("无价,可以丢弃", ((string[]) items[3])[2]);
            // Weight byte 123 is shown divided by ten with two decimals, as 12.30. Engine load in
            // cell 5 shows DataDict[0x4a] the same way, as 4660.00.
            Assert.Equal("12.30", ((string[]) rom.getEachMenuData(menulist.tank_gun)[0])[6]);
            Assert.Equal("4660.00", ((string[]) rom.getEachMenuData(menulist.tank_engine)[0])[5]);
            ArrayList enemies = rom.getEachMenuData(menulist.enemy_info);
            // Flag 0x20 scales the stored 100 and 7 to 400 and 700; flag 0x40 leaves them
            // unchanged.
            Assert.Equal(new string[] { "400", "700" }, new string[] { ((string[]) enemies[30])[3], ((string[]) enemies[30])[10] });
            Assert.Equal(new string[] { "100", "7" }, new string[] { ((string[]) enemies[31])[3], ((string[]) enemies[31])[10] });
        }

        [Fact]
        public void edits_written_into_the_file_read_back()
        {
            mm1data rom = new mm1data(this.image);
            // Setters only queue bytes in ModifyDataList, so the image file stays unchanged until
            // the loop below writes them.
            rom.setItemPrice(0x41, 0x4a);
            // 1000 and 5000 do not fit in one byte, yet both must read back exactly.
            rom.setenemy_HP(30, 1000);
            rom.setenemy_exp(30, 5000);
            rom.setenemy_HP(31, 200);
            rom.setenemy_exp(31, 90);
            rom.sethumen_HP(1, 0x1234);
            rom.sethumen_money(0x123456);
            rom.sethumen_level(2, 15);
            rom.setTankAttack(0x42, 0x4a);
            rom.setTankItemWeight(0x41, 200);
            rom.setdipan_define(2, 0x0302);
            rom.settank_bullet(1, 2, 9);
            using (FileStream file = new FileStream(this.image, FileMode.Open, FileAccess.Write))
            {
                foreach (ModifyDatastruct change in rom.ModifyDataList)
                {
                    file.Seek(change.offset, SeekOrigin.Begin);
                    file.WriteByte(change.value);
                }
            }

            mm1data again = new mm1data(this.image);
            // The price was set as index 0x4a, so it reads back as DataDict[0x4a], which is 4660.
            Assert.Equal("4660", again.getItemPrice(0x41));
            Assert.Equal(1000, again.Getenemy_HP(30));
            Assert.Equal(5000, again.Getenemy_exp(30));
            Assert.Equal(200, again.Getenemy_HP(31));
            Assert.Equal(90, again.Getenemy_exp(31));
            Assert.Equal(0x1234, again.Gethumen_HP(1));
            Assert.Equal(0x123456, again.Gethumen_money());
            Assert.Equal(15, again.Gethumen_level(2));
            Assert.Equal("4660", again.GetTankAttack(0x42));
            Assert.Equal("20.00", again.GetTankItemWeight(0x41));
            Assert.Equal(0x0302, again.Getdipan_define(2));
            Assert.Equal(9, again.Gettank_bullet(1, 2));
            // The edits must leave the image valid for checkrom.
            Assert.True(mm1data.checkrom(this.image));
        }

        [Fact]
        public void BubbleSort_orders_rows_by_column_0()
        {
            // Rows move as wholes: each second column stays with its first while the rows are
            // ordered by column 0.
            int[,] rows = new int[,] { { 3, 30 }, { 1, 10 }, { 2, 20 }, { 0, 0 } };
            static_data.BubbleSort(ref rows);
            Assert.Equal(new int[,] { { 0, 0 }, { 1, 10 }, { 2, 20 }, { 3, 30 } }, rows);
        }
    }
}
