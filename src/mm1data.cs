/*
 * Loads a fixed-size game image into in-memory tables, decodes them into display values, and
 * records every edit as an offset-and-byte entry in ModifyDataList rather than writing to the
 * file. checkrom checks a file's length, header bytes and one test byte. The constructor sizes
 * each table and calls Init_Data, which reads all tables in one pass and closes the reader.
 * Getters decode the tables by looking values up in DataDict, applying scale flags or joining
 * multi-byte values. Setters update the in-memory array and append the changed bytes.
 * getEachMenuData and getsingleMenuData build list-view rows from those getters.
 */
namespace Jaltavan.Data
{
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// mm1数据类
    /// </summary>
    public class mm1data
    {
    /// <summary>
    /// Pending edits: every setter appends ModifyDatastruct entries pairing a file offset with the
    /// new byte. Nothing here writes them to the file. Repeated edits to one offset add further
    /// entries in call order rather than replacing earlier ones.
    /// </summary>
    public ArrayList ModifyDataList;
    public static bool IsOpen;
    public string FilePath;
    /// <summary>
    /// Reader used only inside Init_Data, and closed at the end of a successful load.
    /// </summary>
    private BinaryReader br;
    /// <summary>
    /// Message from the exception raised while opening the file; the constructor throws it inside
    /// an IOException.
    /// </summary>
    private string m_ErrStr;
    /// <summary>
    /// Shared value table. Init_Data fills slots 0–0x46 with single bytes, 0x47–0xCF with
    /// little-endian 16-bit values and 0xD0–0xE8 with 16-bit values times ten. Several other tables
    /// hold indexes into it, which is why their getters reject indexes above 0xE8.
    /// </summary>
    public int[] DataDict;
    /// <summary>
    /// One byte per item code: bits 7, 6 and 5 are the three flags masked by sdata, bits 3–4 index
    /// attackRangestr, and bits 0–2 index sdata1.
    /// </summary>
    public int[] ItemOterAttr;
    /// <summary>
    /// Per item code, either a DataDict index for the price or 0xFE/0xFF for the two no-price cases
    /// handled in getItemPrice.
    /// </summary>
    public int[] ItemPrice;
    /// <summary>
    /// DataDict indexes for engine codes, entry 0 being code 0x79.
    /// </summary>
    public int[] EngineLoader;
    /// <summary>
    /// Raw weights in tenths for tank codes 0x41–0x90, one byte per code.
    /// </summary>
    public int[] tank_item_weight;
    /// <summary>
    /// DataDict indexes for codes 1–0x40, stored at code − 1.
    /// </summary>
    public int[] humen_item;
    /// <summary>
    /// DataDict indexes for codes 0x41–0x74, stored at code − 0x41.
    /// </summary>
    public int[] tank_item_attack;
    /// <summary>
    /// DataDict indexes for codes 0x41–0x90, stored at code − 0x41.
    /// </summary>
    public int[] tank_item_define;
    /// <summary>
    /// Copy of one contiguous byte block that the humen getters split up: bytes 0–2 hold money,
    /// 16-bit pairs start at 3, 15 and 0x15, byte rows start at 0x21, item and tool slots start at
    /// 0x39 and 0x51, and 24-bit values start at 0x6C.
    /// </summary>
    public int[] humaninit;
    /// <summary>
    /// Little-endian 16-bit pairs: eight values in 0x10 bytes.
    /// </summary>
    public int[] dipan_define;
    public int[] dipan_weight;
    /// <summary>
    /// One byte per index, eight entries; tank_kaidong below has the same shape.
    /// </summary>
    public int[] tank_dancang;
    public int[] tank_kaidong;
    /// <summary>
    /// Rows of six bytes, addressed by index and offset in Gettank_bullet.
    /// </summary>
    public int[] tank_bullet;
    /// <summary>
    /// DataDict indexes, read through Gettongji_money.
    /// </summary>
    public int[] enemy_tongji;
    /// <summary>
    /// 军号
    /// </summary>
    public int junhao;
    /// <summary>
    /// Per-enemy flag byte. When bits 6 and 7 are both clear, the stored HP is a quarter of the
    /// real value. Bit 5 marks exp in hundreds and bit 4 marks money in hundreds.
    /// </summary>
    public byte[] EnemyFlags;
    /// <summary>
    /// Stored HP byte, scaled according to EnemyFlags.
    /// </summary>
    public int[] enemy_HP;
    /// <summary>
    /// Bit 7 scales enemy_attrack by four; bits 0–6 are the value returned by Getenemy_mingzhong.
    /// </summary>
    public byte[] enemy_addr_2;
    public int[] enemy_attrack;
    /// <summary>
    /// Bit 7 scales enemy_define by four; bits 0–6 are the value returned by Getenemy_level.
    /// </summary>
    public byte[] enemy_addr_3;
    public int[] enemy_define;
    /// <summary>
    /// Fifteen enemy ids, paired by position with the values in enemy_jia; enemies that are not
    /// listed have no such value.
    /// </summary>
    public int[] enemy_jiacode;
    public int[] enemy_jia;
    public int[] enemy_exp;
    public int[] enemy_money;
    /// <summary>
    /// Item codes for enemy ids 0x18 and up, stored at id − 0x18.
    /// </summary>
    public int[] enemy_zhanlipin;
    public int[] enemy_speed;
    /// <summary>
    /// Returns true only when the file opens, its length equals static_data.zzjb_lenth, its first
    /// 16 bytes equal zzjb_head_data, and the byte at zzjb_rom_test_position equals
    /// zzjb_rom_test_value. A failure to open gives false instead of an exception.
    /// </summary>
    public static bool checkrom(string filepath)
    {
        FileStream input;
        try
        {
            input = new FileStream(filepath, FileMode.Open, FileAccess.Read);
            if (input == null)
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
        BinaryReader reader = new BinaryReader(input);
        // Length is checked before any content, so a wrong-sized file is rejected without reading
        // it.
        if (reader.BaseStream.Length != static_data.zzjb_lenth)
        {
            reader.Close();
            return false;
        }
        reader.BaseStream.Seek(0L, SeekOrigin.Begin);
        byte[] buffer = reader.ReadBytes(0x10);
        // Compares byte by byte and returns at the first mismatch, closing the reader on each exit
        // path.
        for (int i = 0; i < 0x10; i++)
        {
            if (!buffer[i].Equals(static_data.zzjb_head_data[i]))
            {
                reader.Close();
                return false;
            }
        }
        reader.BaseStream.Seek(static_data.zzjb_rom_test_position, SeekOrigin.Begin);
        if (reader.ReadByte() != static_data.zzjb_rom_test_value)
        {
            reader.Close();
            return false;
        }
        reader.Close();
        return true;
    }

    /// <summary>
    /// Masks for flag bits 7, 6 and 5 of an ItemOterAttr byte, in the order the menu flag columns
    /// appear.
    /// </summary>
    public byte[] sdata = new byte[] { 0x80, 0x40, 0x20 };
    /// <summary>
    /// Labels chosen by the low three bits of ItemOterAttr: value 3 shows "16" and value 7 shows ∞.
    /// </summary>
    public string[] sdata1 = new string[] { "2", "4", "8", "16", "32", "48", "64", "∞" };
    /// <summary>
    /// Labels chosen by (attr &amp; 0x18) / 8, which is 0, 1 or 2 for the range values the setter
    /// writes.
    /// </summary>
    public string[] attackRangestr = new string[] { "个", "组", "全" };

    /// <summary>
    /// Allocates each table at the size Init_Data reads into it, then loads. A failed open surfaces
    /// as an IOException carrying the original message, so construction only completes after
    /// Init_Data returns true.
    /// </summary>
    public mm1data(string filepath)
    {
        this.m_ErrStr = "";
        this.FilePath = filepath;
        this.ModifyDataList = new ArrayList();
        this.DataDict = new int[static_data.zzjb_basic_data_lenth];
        this.ItemOterAttr = new int[static_data.zzjb_item_other_attr];
        this.ItemPrice = new int[static_data.zzjb_item_price_lenth];
        this.EngineLoader = new int[static_data.zzjb_Engine_count];
        // Fixed sizes match the code ranges they cover: 80 = 0x90 − 0x41 + 1 tank codes, 0x40
        // human codes, and 0x34 = 0x74 − 0x41 + 1 weapon codes.
        this.tank_item_weight = new int[80];
        this.humen_item = new int[0x40];
        this.tank_item_attack = new int[0x34];
        this.tank_item_define = new int[80];
        this.EnemyFlags = new byte[static_data.enemynum];
        this.enemy_HP = new int[static_data.enemynum];
        this.enemy_addr_2 = new byte[static_data.enemynum];
        this.enemy_attrack = new int[static_data.enemynum];
        this.enemy_addr_3 = new byte[static_data.enemynum];
        this.enemy_define = new int[static_data.enemynum];
        this.enemy_jiacode = new int[15];
        this.enemy_jia = new int[15];
        this.enemy_exp = new int[static_data.enemynum];
        this.enemy_money = new int[static_data.enemynum];
        this.enemy_speed = new int[static_data.enemynum];
        this.enemy_zhanlipin = new int[0x6b];
        this.humaninit = new int[static_data.humeninit_count];
        this.dipan_define = new int[0x10];
        this.dipan_weight = new int[0x10];
        this.tank_dancang = new int[8];
        this.tank_kaidong = new int[8];
        this.tank_bullet = new int[static_data.tank_bullet_count];
        this.enemy_tongji = new int[static_data.enemy_money_count];
        if (!this.Init_Data())
        {
            throw new IOException(this.m_ErrStr);
        }
    }

    /// <summary>
    /// Reads every table in one pass. Each ReadBytes result is a byte array copied into an int
    /// array, which widens every byte to 0–255. Where no Seek comes before a read, that table
    /// follows the previous one directly in the file, so reordering those reads shifts every later
    /// table.
    /// </summary>
    private bool Init_Data()
    {
        try
        {
            // FileShare.Read lets other readers keep the file open during the load.
            this.br = new BinaryReader(new FileStream(this.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read));
        }
        catch (Exception exception)
        {
            if (this.br != null)
            {
                this.br.Close();
            }
            // The message is kept for the constructor to throw; no table is filled on this path.
            this.m_ErrStr = exception.Message;
            return false;
        }
        // Scratch buffer sized for the longest pair run: 0x89 pairs = 0x112 bytes.
        int[] buffer = new int[0x112];
        this.br.BaseStream.Seek(static_data.zzjb_basic_data, SeekOrigin.Begin);
        this.br.ReadBytes(0x47).CopyTo(this.DataDict, 0);
        // Steps back one byte, so the last single-byte entry, DataDict[0x46], is also read as the
        // low byte of the first 16-bit pair.
        this.br.BaseStream.Seek(-1L, SeekOrigin.Current);
        this.br.ReadBytes(0x112).CopyTo(buffer, 0);
        for (int i = 0; i < 0x89; i++)
        {
            // Little-endian pair: bytes 0x34 then 0x12 give 0x1234. The 0x89 pairs fill
            // DataDict[0x47] through [0xCF].
            this.DataDict[0x47 + i] = buffer[i * 2] + (buffer[(i * 2) + 1] * 0x100);
        }
        // Reuses the buffer; only its first 50 entries receive new bytes, and the loop below reads
        // no further.
        this.br.ReadBytes(50).CopyTo(buffer, 0);
        for (int j = 0; j < 0x19; j++)
        {
            // 25 more pairs, each scaled by ten, fill DataDict[0xD0] through [0xE8]; bytes 0x05,
            // 0x00 store 50.
            this.DataDict[0xd0 + j] = (buffer[j * 2] + (buffer[(j * 2) + 1] * 0x100)) * 10;
        }
        // There is no seek here, so the item attribute bytes are taken from directly after the
        // scaled pairs.
        this.br.ReadBytes(static_data.zzjb_item_other_attr).CopyTo(this.ItemOterAttr, 0);
        this.br.BaseStream.Seek(static_data.price_position, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.zzjb_item_price_lenth).CopyTo(this.ItemPrice, 0);
        this.br.BaseStream.Seek(static_data.zzjb_mot_data, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.zzjb_Engine_count).CopyTo(this.EngineLoader, 0);
        this.br.BaseStream.Seek(static_data.tank_item_weight, SeekOrigin.Begin);
        this.br.ReadBytes(80).CopyTo(this.tank_item_weight, 0);
        // Skips the single byte between the weight table and humen_item. humen_item,
        // tank_item_attack and tank_item_define then follow one another directly.
        this.br.BaseStream.Seek(1L, SeekOrigin.Current);
        this.br.ReadBytes(0x40).CopyTo(this.humen_item, 0);
        this.br.ReadBytes(0x34).CopyTo(this.tank_item_attack, 0);
        this.br.ReadBytes(80).CopyTo(this.tank_item_define, 0);
        this.br.BaseStream.Seek(static_data.enemy_addr_1, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.EnemyFlags, 0);
        this.br.BaseStream.Seek(static_data.enemy_HP, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_HP, 0);
        this.br.BaseStream.Seek(static_data.enemy_addr_2, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_addr_2, 0);
        this.br.BaseStream.Seek(static_data.enemy_attrack, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_attrack, 0);
        this.br.BaseStream.Seek(static_data.enemy_addr_3, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_addr_3, 0);
        this.br.BaseStream.Seek(static_data.enemy_define, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_define, 0);
        this.br.BaseStream.Seek(static_data.enemy_jia, SeekOrigin.Begin);
        // enemy_jia comes first in the file, with enemy_jiacode right after it.
        this.br.ReadBytes(15).CopyTo(this.enemy_jia, 0);
        this.br.ReadBytes(15).CopyTo(this.enemy_jiacode, 0);
        this.br.BaseStream.Seek(static_data.enemy_exp, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_exp, 0);
        // Money bytes follow the exp bytes directly, enemynum bytes each.
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_money, 0);
        this.br.BaseStream.Seek(static_data.enemy_speed, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemynum).CopyTo(this.enemy_speed, 0);
        this.br.BaseStream.Seek(static_data.enemy_zhanlipin, SeekOrigin.Begin);
        this.br.ReadBytes(0x6b).CopyTo(this.enemy_zhanlipin, 0);
        this.br.BaseStream.Seek(static_data.humeninit_position, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.humeninit_count).CopyTo(this.humaninit, 0);
        this.br.BaseStream.Seek(static_data.tank_dipan_define, SeekOrigin.Begin);
        this.br.ReadBytes(0x10).CopyTo(this.dipan_define, 0);
        this.br.BaseStream.Seek(static_data.tank_dipan_weight, SeekOrigin.Begin);
        this.br.ReadBytes(0x10).CopyTo(this.dipan_weight, 0);
        this.br.BaseStream.Seek(static_data.tank_dancang, SeekOrigin.Begin);
        this.br.ReadBytes(8).CopyTo(this.tank_dancang, 0);
        this.br.BaseStream.Seek(static_data.tank_kaidong, SeekOrigin.Begin);
        this.br.ReadBytes(8).CopyTo(this.tank_kaidong, 0);
        this.br.BaseStream.Seek(static_data.tank_bullet, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.tank_bullet_count).CopyTo(this.tank_bullet, 0);
        this.br.BaseStream.Seek(static_data.enemy_money_position, SeekOrigin.Begin);
        this.br.ReadBytes(static_data.enemy_money_count).CopyTo(this.enemy_tongji, 0);
        this.br.BaseStream.Seek(static_data.junhao_position, SeekOrigin.Begin);
        this.junhao = this.br.ReadByte();
        this.br.Close();
        return true;
    }

    /// <summary>
    /// Codes above 0xDD get a no-such-item text. Otherwise the price byte is 0xFF or 0xFE, each
    /// mapped to its own no-price text, or else an index whose DataDict value is the price.
    /// </summary>
    public string getItemPrice(int itemcode)
    {
        if (itemcode > 0xdd)
        {
            return "没这个物品";
        }
        int index = this.ItemPrice[itemcode];
        if (index == 0xff)
        {
            return "无价,不可丢弃";
        }
        if (index == 0xfe)
        {
            return "无价,可以丢弃";
        }
        // Example: if ItemPrice[code] is 0x50, the result is DataDict[0x50], the 16-bit value
        // decoded from pair 0x50 − 0x47 = 9.
        return this.DataDict[index].ToString();
    }

    /// <summary>
    /// Stores the DataDict index, not the price, and queues it at price_position + itemcode, the
    /// same place the table was read from.
    /// </summary>
    public void setItemPrice(int itemcode, int value)
    {
        this.ItemPrice[itemcode] = value;
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.price_position + itemcode, (byte)value));
    }

    /// <summary>
    /// Accepts codes up to 0x40 and reads humen_item at code − 1. Indexes above 0xE8 point past the
    /// filled part of DataDict and get a no-value text.
    /// </summary>
    public string Gethumenitem(int itemcode)
    {
        if (itemcode > 0x40)
        {
            return "不是人类装备";
        }
        int index = this.humen_item[itemcode - 1];
        if (index > 0xe8)
        {
            return "没这个数值";
        }
        return this.DataDict[index].ToString();
    }

    public void sethumenitem(int itemcode, int value)
    {
        this.humen_item[itemcode - 1] = value;
        // The (byte) cast keeps the low 8 bits in the default unchecked context; humen code n is
        // queued at 0x2239c + n.
        this.ModifyDataList.Add(new ModifyDatastruct(0x2239cL + itemcode, (byte)value));
    }

    public string GetTankAttack(int itemcode)
    {
        if ((itemcode < 0x41) || (itemcode > 0x74))
        {
            return "不是坦克武器";
        }
        // Codes 0x41–0x74 map to entries 0–0x33.
        int index = this.tank_item_attack[itemcode - 0x41];
        if (index > 0xe8)
        {
            return "没这个数值";
        }
        return this.DataDict[index].ToString();
    }

    public void setTankAttack(int itemcode, int value)
    {
        this.tank_item_attack[itemcode - 0x41] = value;
        // Shares its base with sethumenitem. Attack code c is entry c − 0x41 of a table read right
        // after the 0x40 humen_item bytes, so its distance from the humen table start is 0x40 + c
        // − 0x41 = c − 1, the same form as humen code n at n − 1.
        this.ModifyDataList.Add(new ModifyDatastruct(0x2239cL + itemcode, (byte)value));
    }

    public string GetTankDefine(int itemcode)
    {
        if ((itemcode < 0x41) || (itemcode > 0x90))
        {
            return "不是坦克装备";
        }
        // Codes 0x41–0x90 map to entries 0–0x4F; engine and shell codes fall in this range too.
        int index = this.tank_item_define[itemcode - 0x41];
        if (index > 0xe8)
        {
            return "没这个数值";
        }
        return this.DataDict[index].ToString();
    }

    public void setTankDefine(int itemcode, int value)
    {
        this.tank_item_define[itemcode - 0x41] = value;
        // This base is 0x34 above the attack base, matching the 0x34 attack bytes read just before
        // the defence table.
        this.ModifyDataList.Add(new ModifyDatastruct(0x223d0L + itemcode, (byte)value));
    }

    /// <summary>
    /// Returns the whole attribute byte for codes up to 0x74 and 0 beyond that. A zero shows every
    /// flag as —, range label 0, and the sdata1 label "2".
    /// </summary>
    public byte GetItemUse(int itemcode)
    {
        if (itemcode > 0x74)
        {
            return 0;
        }
        return Convert.ToByte(this.ItemOterAttr[itemcode]);
    }

    public void setAttackRange(int itemcode, int value)
    {
        // Mask 0xE7 clears only bits 3–4. Value 2 becomes 0x10, which attackRangestr[2] labels.
        // The whole rewritten byte is queued.
        this.ItemOterAttr[itemcode] = (this.ItemOterAttr[itemcode] & 0xe7) | (value << 3);
        this.ModifyDataList.Add(new ModifyDatastruct(0x22284 + itemcode, (byte)this.ItemOterAttr[itemcode]));
    }

    public void setbullets(int itemcode, int value)
    {
        // Mask 0xF8 clears bits 0–2, and value picks the sdata1 label, for example 7 for ∞. value
        // is ORed in unmasked, so it must be 0–7 to leave the other bits alone.
        this.ItemOterAttr[itemcode] = (this.ItemOterAttr[itemcode] & 0xf8) | value;
        this.ModifyDataList.Add(new ModifyDatastruct(0x22284 + itemcode, (byte)this.ItemOterAttr[itemcode]));
    }

    public void setItemuse(int itemcode, int value)
    {
        // Mask 0x1F keeps bits 0–4. value is ORed in as given, so it must already sit in bits 5–7;
        // for example 0xA0 sets the first and third sdata flags.
        this.ItemOterAttr[itemcode] = (this.ItemOterAttr[itemcode] & 0x1f) | value;
        this.ModifyDataList.Add(new ModifyDatastruct(0x22284 + itemcode, (byte)this.ItemOterAttr[itemcode]));
    }

    public string GetTankItemWeight(int itemcode)
    {
        if ((itemcode < 0x41) || (itemcode > 0x90))
        {
            return "不是坦克装备";
        }
        // Divides the tenths by ten and formats with "F": a byte of 35 shows 3.50 under a culture
        // with two default decimals.
        return (this.tank_item_weight[itemcode - 0x41] / 10f).ToString("F");
    }

    public void setTankItemWeight(int itemcode, int value)
    {
        this.tank_item_weight[itemcode - 0x41] = value;
        // 0x2230b is 0x91 below the humen/attack base: 80 weight bytes plus the skipped byte, with
        // the weight index offset by 0x41, give 0x50 + 0x41.
        this.ModifyDataList.Add(new ModifyDatastruct(0x2230bL + itemcode, (byte)value));
    }

    /// <summary>
    /// Engine codes 0x79–0x90 index EngineLoader from 0. The result is DataDict at that index,
    /// formatted with "F", so an int such as 1200 is shown with decimals.
    /// </summary>
    public string GetmotWeight(int itemcode)
    {
        if ((itemcode < 0x79) || (itemcode > 0x90))
        {
            return "不是发动机";
        }
        int index = this.EngineLoader[itemcode - 0x79];
        if (index > 0xe8)
        {
            return "没这个数值";
        }
        return this.DataDict[index].ToString("F");
    }

    public void setmotWeight(int itemcode, int value)
    {
        // Stores the DataDict index and queues only that byte; the DataDict value it points to is
        // left unchanged.
        this.EngineLoader[itemcode - 0x79] = value;
        this.ModifyDataList.Add(new ModifyDatastruct(0x2178bL + itemcode, (byte)value));
    }

    /// <summary>
    /// If either bit 6 or bit 7 of the flag byte is set, the stored byte is the HP. If both are
    /// clear, it is multiplied by four, so 200 reads as 800.
    /// </summary>
    public int Getenemy_HP(int enemyid)
    {
        if ((this.EnemyFlags[enemyid] & 0xc0) != 0)
        {
            return this.enemy_HP[enemyid];
        }
        return (4 * this.enemy_HP[enemyid]);
    }

    public void setenemy_HP(int enemyid, int value)
    {
        // Values above 255 clear bits 6–7 and store value / 4, so 1001 stores 250 and reads back
        // as 1000. Values above 1023 no longer fit the queued byte. Smaller values set bit 6 and
        // are stored as they are.
        if (value > 0xff)
        {
            // Mask 0x3F keeps bits 0–5, which include the exp and money flags.
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] & 0x3f);
            this.enemy_HP[enemyid] = value / 4;
        }
        else
        {
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] | 0x40);
            this.enemy_HP[enemyid] = value;
        }
        // Both the flag byte and the HP byte are queued, because either may have changed.
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_1 + enemyid, this.EnemyFlags[enemyid]));
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_HP + enemyid, (byte)this.enemy_HP[enemyid]));
    }

    /// <summary>
    /// Ids below 0x18 have no drop slot and read as 0; setenemy_zhanlipin ignores them.
    /// </summary>
    public int Getenemy_zhanlipin(int enemyid)
    {
        if (enemyid < 0x18)
        {
            return 0;
        }
        return this.enemy_zhanlipin[enemyid - 0x18];
    }

    public void setenemy_zhanlipin(int enemyid, int value)
    {
        if (enemyid >= 0x18)
        {
            this.enemy_zhanlipin[enemyid - 0x18] = value;
            // Offset is static_data.enemy_zhanlipin + id − 0x18, matching the array index.
            this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_zhanlipin + enemyid - 0x18L, (byte)this.enemy_zhanlipin[enemyid - 0x18]));
        }
    }

    /// <summary>
    /// The polarity is opposite to HP: here bit 7 set means the stored byte is a quarter of the
    /// value.
    /// </summary>
    public int Getenemy_attrack(int enemyid)
    {
        if ((this.enemy_addr_2[enemyid] & 0x80) == 0)
        {
            return this.enemy_attrack[enemyid];
        }
        return (4 * this.enemy_attrack[enemyid]);
    }

    /// <summary>
    /// Values above 255 set bit 7 and store value / 4 (600 stores 150); otherwise bit 7 is cleared.
    /// The low seven bits, read by Getenemy_mingzhong, are kept.
    /// </summary>
    public void setenemy_attrack(int enemyid, int value)
    {
        if (value > 0xff)
        {
            this.enemy_addr_2[enemyid] = (byte) (this.enemy_addr_2[enemyid] | 0x80);
            this.enemy_attrack[enemyid] = value / 4;
        }
        else
        {
            this.enemy_addr_2[enemyid] = (byte) (this.enemy_addr_2[enemyid] & 0x7f);
            this.enemy_attrack[enemyid] = value;
        }
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_2 + enemyid, this.enemy_addr_2[enemyid]));
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_attrack + enemyid, (byte)this.enemy_attrack[enemyid]));
    }

    /// <summary>
    /// Same scheme as attack, using bit 7 of enemy_addr_3.
    /// </summary>
    public int Getenemy_define(int enemyid)
    {
        if ((this.enemy_addr_3[enemyid] & 0x80) == 0)
        {
            return this.enemy_define[enemyid];
        }
        return (4 * this.enemy_define[enemyid]);
    }

    /// <summary>
    /// Values above 255 set bit 7 of enemy_addr_3 and store value / 4; the low seven bits returned
    /// by Getenemy_level are kept.
    /// </summary>
    public void setenemy_define(int enemyid, int value)
    {
        if (value > 0xff)
        {
            this.enemy_addr_3[enemyid] = (byte) (this.enemy_addr_3[enemyid] | 0x80);
            this.enemy_define[enemyid] = value / 4;
        }
        else
        {
            this.enemy_addr_3[enemyid] = (byte) (this.enemy_addr_3[enemyid] & 0x7f);
            this.enemy_define[enemyid] = value;
        }
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_3 + enemyid, this.enemy_addr_3[enemyid]));
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_define + enemyid, (byte)this.enemy_define[enemyid]));
    }

    /// <summary>
    /// Linear search of the fifteen id slots. The first match wins, and an enemy without a slot
    /// gets an empty string, which becomes an empty menu cell.
    /// </summary>
    public string Getenemy_jia(int enemyid)
    {
        for (int i = 0; i < this.enemy_jiacode.Length; i++)
        {
            if (this.enemy_jiacode[i] == enemyid)
            {
                return this.enemy_jia[i].ToString();
            }
        }
        return "";
    }

    /// <summary>
    /// Writes only when the id is listed, at enemy_jia + slot position; an unlisted enemy is left
    /// unchanged and nothing is queued.
    /// </summary>
    public void setenemy_jia(int enemyid, int value)
    {
        for (int i = 0; i < this.enemy_jiacode.Length; i++)
        {
            if (this.enemy_jiacode[i] == enemyid)
            {
                this.enemy_jia[i] = value;
                this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_jia + i, (byte)value));
                return;
            }
        }
    }

    public int Getenemy_speed(int enemyid)
    {
        // The raw byte, with no scale flag.
        return this.enemy_speed[enemyid];
    }

    public void setenemy_speed(int enemyid, int value)
    {
        this.enemy_speed[enemyid] = value;
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_speed + enemyid, (byte)this.enemy_speed[enemyid]));
    }

    /// <summary>
    /// Low seven bits of enemy_addr_2; bit 7 belongs to the attack scale.
    /// </summary>
    public int Getenemy_mingzhong(int enemyid)
    {
        return (this.enemy_addr_2[enemyid] & 0x7f);
    }

    /// <summary>
    /// Keeps bit 7 and ORs value in unmasked, so value must stay within 0–0x7F to leave the attack
    /// scale unchanged.
    /// </summary>
    public void setenemy_mingzhong(int enemyid, int value)
    {
        this.enemy_addr_2[enemyid] = (byte) ((this.enemy_addr_2[enemyid] & 0x80) | value);
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_2 + enemyid, this.enemy_addr_2[enemyid]));
    }

    public int Getenemy_level(int enemyid)
    {
        // Low seven bits of enemy_addr_3; bit 7 belongs to the defence scale.
        return (this.enemy_addr_3[enemyid] & 0x7f);
    }

    public void setenemy_level(int enemyid, int value)
    {
        // Keeps bit 7 and ORs value in unmasked, so value must stay within 0–0x7F.
        this.enemy_addr_3[enemyid] = (byte) ((this.enemy_addr_3[enemyid] & 0x80) | value);
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_3 + enemyid, this.enemy_addr_3[enemyid]));
    }

    /// <summary>
    /// Bit 5 set means the stored byte counts hundreds, so 50 reads as 5000.
    /// </summary>
    public int Getenemy_exp(int enemyid)
    {
        if ((this.EnemyFlags[enemyid] & 0x20) == 0)
        {
            return this.enemy_exp[enemyid];
        }
        return (100 * this.enemy_exp[enemyid]);
    }

    public void setenemy_exp(int enemyid, int value)
    {
        // Values above 255 set bit 5 and store value / 100, so 1234 stores 12 and reads back as
        // 1200. Mask 0xDF clears only bit 5.
        if (value > 0xff)
        {
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] | 0x20);
            this.enemy_exp[enemyid] = value / 100;
        }
        else
        {
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] & 0xdf);
            this.enemy_exp[enemyid] = value;
        }
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_1 + enemyid, this.EnemyFlags[enemyid]));
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_exp + enemyid, (byte)this.enemy_exp[enemyid]));
    }

    public int Getenemy_money(int enemyid)
    {
        // Bit 4 set means the stored byte counts hundreds.
        if ((this.EnemyFlags[enemyid] & 0x10) == 0)
        {
            return this.enemy_money[enemyid];
        }
        return (100 * this.enemy_money[enemyid]);
    }

    public void setenemy_money(int enemyid, int value)
    {
        // Same split as exp but using bit 4: 3000 sets the flag and stores 30; mask 0xEF clears
        // only bit 4.
        if (value > 0xff)
        {
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] | 0x10);
            this.enemy_money[enemyid] = value / 100;
        }
        else
        {
            this.EnemyFlags[enemyid] = (byte) (this.EnemyFlags[enemyid] & 0xef);
            this.enemy_money[enemyid] = value;
        }
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_addr_1 + enemyid, this.EnemyFlags[enemyid]));
        // The money byte is queued at the fixed base 0x38dac + id, while its flag goes through
        // static_data.enemy_addr_1.
        this.ModifyDataList.Add(new ModifyDatastruct(0x38dacL + enemyid, (byte)this.enemy_money[enemyid]));
    }

    public int Gethumen_level(int index)
    {
        // Byte row at humaninit[0x21 + index].
        return this.humaninit[0x21 + index];
    }

    /// <summary>
    /// Values above 255 are ignored rather than truncated, as in the other byte setters with this
    /// guard.
    /// </summary>
    public void sethumen_level(int index, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[0x21 + index] = value;
            // 0x280ee = 0x280cd + 0x21, the same base implied by sethumen_money queuing
            // humaninit[1] and [2] at 0x280ce and 0x280cf. The fixed offsets below follow the same
            // rule.
            this.ModifyDataList.Add(new ModifyDatastruct(0x280eeL + index, (byte)value));
        }
    }

    public int Gethumen_HP(int index)
    {
        // Little-endian pair at humaninit[3 + 2·index]; index 1 reads bytes 5 and 6.
        return (this.humaninit[(2 * index) + 3] + (this.humaninit[(2 * index) + 4] * 0x100));
    }

    public void sethumen_HP(int index, int value)
    {
        // Splits value into low and high bytes: 300 = 0x012C stores 0x2C, then 0x01. Bits above
        // 0xFFFF are dropped, and both bytes are queued.
        this.humaninit[(2 * index) + 3] = value & 0xff;
        this.humaninit[(2 * index) + 4] = (value & 0xff00) / 0x100;
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.humeninit_position + (2 * index)) + 3L, (byte)this.humaninit[(2 * index) + 3]));
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.humeninit_position + (2 * index)) + 4L, (byte)this.humaninit[(2 * index) + 4]));
    }

    public int Gethumen_attrack(int index)
    {
        // Little-endian pairs starting at humaninit[15].
        return (this.humaninit[(2 * index) + 15] + (this.humaninit[((2 * index) + 15) + 1] * 0x100));
    }

    public void sethumen_attrack(int index, int value)
    {
        this.humaninit[(2 * index) + 15] = value & 0xff;
        this.humaninit[((2 * index) + 15) + 1] = (value & 0xff00) / 0x100;
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.humeninit_position + (2 * index)) + 15L, (byte)this.humaninit[(2 * index) + 15]));
        this.ModifyDataList.Add(new ModifyDatastruct(((static_data.humeninit_position + (2 * index)) + 15L) + 1L, (byte)this.humaninit[((2 * index) + 15) + 1]));
    }

    public int Gethumen_define(int index)
    {
        // Little-endian pairs starting at humaninit[0x15].
        return (this.humaninit[(2 * index) + 0x15] + (this.humaninit[((2 * index) + 0x15) + 1] * 0x100));
    }

    public void sethumen_define(int index, int value)
    {
        this.humaninit[(2 * index) + 0x15] = value & 0xff;
        this.humaninit[((2 * index) + 0x15) + 1] = (value & 0xff00) / 0x100;
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.humeninit_position + (2 * index)) + 0x15L, (byte)this.humaninit[(2 * index) + 0x15]));
        this.ModifyDataList.Add(new ModifyDatastruct(((static_data.humeninit_position + (2 * index)) + 0x15L) + 1L, (byte)this.humaninit[((2 * index) + 0x15) + 1]));
    }

    public int Gethumen_qiang(int index)
    {
        // Byte row at 0x24 + index, queued at 0x280cd + 0x24 = 0x280f1.
        return this.humaninit[0x24 + index];
    }

    public void sethumen_qiang(int index, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[0x24 + index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(0x280f1L + index, (byte)value));
        }
    }

    public int Gethumen_zhili(int index)
    {
        // Byte row at 0x27 + index, queued at 0x280f4.
        return this.humaninit[0x27 + index];
    }

    public void sethumen_zhili(int index, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[0x27 + index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(0x280f4L + index, (byte)value));
        }
    }

    public int Gethumen_speed(int index)
    {
        // Byte row at 0x2a + index, queued at 0x280f7.
        return this.humaninit[0x2a + index];
    }

    public void sethumen_speed(int index, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[0x2a + index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(0x280f7L + index, (byte)value));
        }
    }

    public int Gethumen_tili(int index)
    {
        // Byte row at 0x2d + index, queued at 0x280fa.
        return this.humaninit[0x2d + index];
    }

    public void sethumen_tili(int index, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[0x2d + index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(0x280faL + index, (byte)value));
        }
    }

    public int Gethumen_level2(int index, int off)
    {
        // A three-by-three block at 0x30: off picks a group of three and index the entry within
        // it, so index 1, off 2 reads humaninit[0x37].
        return this.humaninit[(0x30 + index) + (3 * off)];
    }

    public void sethumen_level2(int index, int off, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[(0x30 + index) + (3 * off)] = value;
            this.ModifyDataList.Add(new ModifyDatastruct((0x280fdL + index) + (3 * off), (byte)value));
        }
    }

    public int Gethumen_item(int index, int off)
    {
        // Eight slots per index, starting at 0x39: index 2, off 5 reads humaninit[0x39 + 16 + 5] =
        // [0x4E].
        return this.humaninit[(0x39 + (8 * index)) + off];
    }

    public void sethumen_item(int index, int off, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[(0x39 + (8 * index)) + off] = value;
            this.ModifyDataList.Add(new ModifyDatastruct((0x28106L + (8 * index)) + off, (byte)value));
        }
    }

    public int Gethumen_tool(int index, int off)
    {
        // Same eight-slot layout as Gethumen_item, starting at 0x51.
        return this.humaninit[(0x51 + (8 * index)) + off];
    }

    public void sethumen_tool(int index, int off, int value)
    {
        if (value <= 0xff)
        {
            this.humaninit[(0x51 + (8 * index)) + off] = value;
            this.ModifyDataList.Add(new ModifyDatastruct((0x2811eL + (8 * index)) + off, (byte)value));
        }
    }

    public int Gethumen_money()
    {
        // 24-bit little-endian value in bytes 0–2: bytes 0xA0, 0x86, 0x01 give 100000.
        return ((this.humaninit[0] + (this.humaninit[1] * 0x100)) + (this.humaninit[2] * 0x10000));
    }

    public void sethumen_money(int value)
    {
        // Bits above 0xFFFFFF are dropped. The first byte is queued at humeninit_position and the
        // next two at fixed offsets.
        this.humaninit[0] = value & 0xff;
        this.humaninit[1] = (value & 0xff00) / 0x100;
        this.humaninit[2] = (value & 0xff0000) / 0x10000;
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.humeninit_position, (byte)this.humaninit[0]));
        this.ModifyDataList.Add(new ModifyDatastruct(0x280ceL, (byte)this.humaninit[1]));
        this.ModifyDataList.Add(new ModifyDatastruct(0x280cfL, (byte)this.humaninit[2]));
    }

    public int Gethumen_exp(int index)
    {
        // 24-bit little-endian values, three bytes per index, starting at humaninit[0x6C].
        return (this.humaninit[(3 * index) + 0x6c] + (this.humaninit[((3 * index) + 0x6c) + 1] * 0x100)) + (this.humaninit[((3 * index) + 0x6c) + 2] * 0x10000);
    }

    public void sethumen_exp(int index, int value)
    {
        // Splits value into three bytes (100000 gives 0xA0, 0x86, 0x01) and queues each one at
        // humeninit_position plus its array index.
        this.humaninit[(3 * index) + 0x6c] = value & 0xff;
        this.humaninit[((3 * index) + 0x6c) + 1] = (value & 0xff00) / 0x100;
        this.humaninit[((3 * index) + 0x6c) + 2] = (value & 0xff0000) / 0x10000;
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.humeninit_position + (3 * index)) + 0x6cL, (byte)this.humaninit[(3 * index) + 0x6c]));
        this.ModifyDataList.Add(new ModifyDatastruct(((static_data.humeninit_position + (3 * index)) + 0x6cL) + 1L, (byte)this.humaninit[((3 * index) + 0x6c) + 1]));
        this.ModifyDataList.Add(new ModifyDatastruct(((static_data.humeninit_position + (3 * index)) + 0x6cL) + 2L, (byte)this.humaninit[((3 * index) + 0x6c) + 2]));
    }

    public int Getdipan_define(int index)
    {
        // 16-bit pairs at 2·index; 0x10 bytes cover indexes 0–7.
        return (this.dipan_define[2 * index] + (this.dipan_define[(2 * index) + 1] * 0x100));
    }

    public void setdipan_define(int index, int value)
    {
        this.dipan_define[2 * index] = value & 0xff;
        this.dipan_define[(2 * index) + 1] = (value & 0xff00) / 0x100;
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.tank_dipan_define + (2 * index), (byte)this.dipan_define[2 * index]));
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.tank_dipan_define + (2 * index)) + 1L, (byte)this.dipan_define[(2 * index) + 1]));
    }

    public int Getdipan_weight(int index)
    {
        return (this.dipan_weight[2 * index] + (this.dipan_weight[(2 * index) + 1] * 0x100));
    }

    public void setddipan_weight(int index, int value)
    {
        // Same pair split as setdipan_define: low byte first, bits above 0xFFFF dropped.
        this.dipan_weight[2 * index] = value & 0xff;
        this.dipan_weight[(2 * index) + 1] = (value & 0xff00) / 0x100;
        this.ModifyDataList.Add(new ModifyDatastruct(static_data.tank_dipan_weight + (2 * index), (byte)this.dipan_weight[2 * index]));
        this.ModifyDataList.Add(new ModifyDatastruct((static_data.tank_dipan_weight + (2 * index)) + 1L, (byte)this.dipan_weight[(2 * index) + 1]));
    }

    public int Gettank_dancang(int index)
    {
        return this.tank_dancang[index];
    }

    public void settank_dancang(int index, int value)
    {
        // One byte per index at static_data.tank_dancang + index.
        if (value <= 0xff)
        {
            this.tank_dancang[index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(static_data.tank_dancang + index, (byte)value));
        }
    }

    public int Gettank_kaidong(int index)
    {
        return this.tank_kaidong[index];
    }

    public void settank_kaidong(int index, int value)
    {
        if (value <= 0xff)
        {
            this.tank_kaidong[index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(static_data.tank_kaidong + index, (byte)value));
        }
    }

    public int Gettank_bullet(int index, int off)
    {
        // Six bytes per index: entry (index, off) is tank_bullet[6·index + off], so index 2, off 3
        // reads [15].
        return this.tank_bullet[(6 * index) + off];
    }

    public void settank_bullet(int index, int off, int value)
    {
        if (value <= 0xff)
        {
            this.tank_bullet[(6 * index) + off] = value;
            this.ModifyDataList.Add(new ModifyDatastruct((static_data.tank_bullet + (6 * index)) + off, (byte)value));
        }
    }

    public int Gettongji_money(int index)
    {
        // Returns DataDict at the stored index, without the 0xE8 check that the item getters
        // apply.
        return this.DataDict[this.enemy_tongji[index]];
    }

    public void settongji_money(int index, int value)
    {
        // Stores the index, not the amount; the menus show DataDict at that value.
        if (value <= 0xff)
        {
            this.enemy_tongji[index] = value;
            this.ModifyDataList.Add(new ModifyDatastruct(static_data.enemy_money_position + index, (byte)value));
        }
    }

    /// <summary>
    /// 显示菜单
    /// </summary>
    public ArrayList getEachMenuData(menulist list)
    {
        // Builds one string row per code in the category, each row sized by
        // ListviewData.colmun_lenth for that category. The row order is the same as the index
        // mapping in getsingleMenuData. An unknown category returns an empty list.
        string[] strArray;
        int num2;
        byte num3;
        int num4;
        int num5;
        byte num6;
        int num7;
        int num8;
        byte num9;
        int num10;
        byte num11;
        byte num12;
        int num13;
        int num14;
        int num15;
        int num16;
        int num17;
        int num18;
        int num19;
        ArrayList list2 = new ArrayList();
        switch (list)
        {
            case menulist.humen_Item:
            {
                // Human item codes 0x23–0x40: price, value, three flag columns and a range label.
                for (num2 = 0x23; num2 <= 0x40; num2++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num2.ToString();
                    strArray[1] = static_data.item_name[num2, 1].ToString();
                    strArray[2] = this.getItemPrice(num2);
                    strArray[3] = this.Gethumenitem(num2);
                    num3 = this.GetItemUse(num2);
                    for (num4 = 0; num4 < 3; num4++)
                    {
                        if((num3 & this.sdata[num4]) != 0)
                        {
                            strArray[4 + num4] = "√";
                            continue;
                        }
                        strArray[4 + num4] = "—";
                    }
                    // (attr & 0x18) / 8 extracts bits 3–4, so 0x10 gives label 2.
                    strArray[7] = this.attackRangestr[(num3 & 0x18) / 8];
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.humen_armor:
            {
                // Codes 1–0x22: the same columns without the range label.
                for (num5 = 1; num5 <= 0x22; num5++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num5.ToString();
                    strArray[1] = static_data.item_name[num5, 1].ToString();
                    strArray[2] = this.getItemPrice(num5);
                    strArray[3] = this.Gethumenitem(num5);
                    num6 = this.GetItemUse(num5);
                    for (num7 = 0; num7 < 3; num7++)
                    {
                        if((num6 & this.sdata[num7]) != 0)
                        {
                            strArray[4 + num7] = "√";
                            continue;
                        }
                        strArray[4 + num7] = "—";
                    }
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.humen_medicine:
            {
                // Codes 0x99–0xCA show only number, name and price.
                for (num8 = 0x99; num8 <= 0xca; num8++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num8.ToString();
                    strArray[1] = static_data.item_name[num8, 1].ToString();
                    strArray[2] = this.getItemPrice(num8);
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_gun:
            {
                // Tank guns 0x41–0x54. Columns 3–10 hold attack, defence, the sdata1 label,
                // weight, three flags and the range label.
                for (num10 = 0x41; num10 <= 0x54; num10++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num10.ToString();
                    strArray[1] = static_data.item_name[num10, 1].ToString();
                    strArray[2] = this.getItemPrice(num10);
                    strArray[3] = this.GetTankAttack(num10);
                    strArray[4] = this.GetTankDefine(num10);
                    num12 = this.GetItemUse(num10);
                    strArray[5] = this.sdata1[num12 & 7];
                    strArray[6] = this.GetTankItemWeight(num10);
                    for (num13 = 0; num13 < 3; num13++)
                    {
                        if((num12 & this.sdata[num13]) != 0)
                        {
                            strArray[7 + num13] = "√";
                            continue;
                        }
                        strArray[7 + num13] = "—";
                    }
                    strArray[10] = this.attackRangestr[(num12 & 0x18) / 8];
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_special:
            {
                // Codes 0x65–0x74, with the same columns as guns.
                for (num14 = 0x65; num14 <= 0x74; num14++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num14.ToString();
                    strArray[1] = static_data.item_name[num14, 1].ToString();
                    strArray[2] = this.getItemPrice(num14);
                    strArray[3] = this.GetTankAttack(num14);
                    strArray[4] = this.GetTankDefine(num14);
                    num9 = this.GetItemUse(num14);
                    strArray[5] = this.sdata1[num9 & 7];
                    strArray[6] = this.GetTankItemWeight(num14);
                    for (num15 = 0; num15 < 3; num15++)
                    {
                        if((num9 & this.sdata[num15]) != 0)
                        {
                            strArray[7 + num15] = "√";
                            continue;
                        }
                        strArray[7 + num15] = "—";
                    }
                    strArray[10] = this.attackRangestr[(num9 & 0x18) / 8];
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_missile:
            {
                // Codes 0x55–0x64, with the same columns as guns.
                for (num16 = 0x55; num16 <= 0x64; num16++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num16.ToString();
                    strArray[1] = static_data.item_name[num16, 1].ToString();
                    strArray[2] = this.getItemPrice(num16);
                    strArray[3] = this.GetTankAttack(num16);
                    strArray[4] = this.GetTankDefine(num16);
                    num11 = this.GetItemUse(num16);
                    strArray[5] = this.sdata1[num11 & 7];
                    strArray[6] = this.GetTankItemWeight(num16);
                    for (num17 = 0; num17 < 3; num17++)
                    {
                        if((num11 & this.sdata[num17]) != 0)
                        {
                            strArray[7 + num17] = "√";
                            continue;
                        }
                        strArray[7 + num17] = "—";
                    }
                    strArray[10] = this.attackRangestr[(num11 & 0x18) / 8];
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_engine:
            {
                // Engines 0x79–0x90. GetTankDefine and GetTankItemWeight accept them because their
                // ranges run to 0x90.
                for (num18 = 0x79; num18 <= 0x90; num18++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num18.ToString();
                    strArray[1] = static_data.item_name[num18, 1].ToString();
                    strArray[2] = this.getItemPrice(num18);
                    strArray[3] = this.GetTankDefine(num18);
                    strArray[4] = this.GetTankItemWeight(num18);
                    strArray[5] = this.GetmotWeight(num18);
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_armor:
            {
                // num3 is a byte; the loop limits here and below (0x98, 0xDD, 0x78) stay under
                // 0xFF, so the increment never wraps.
                for (num3 = 0x91; num3 <= 0x98; num3++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num3.ToString();
                    strArray[1] = static_data.item_name[num3, 1].ToString();
                    strArray[2] = this.getItemPrice(num3);
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_tongji:
            {
                // Runs up to 0xDD, the highest code getItemPrice accepts.
                for (num3 = 0xcb; num3 <= 0xdd; num3++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num3.ToString();
                    strArray[1] = static_data.item_name[num3, 1].ToString();
                    strArray[2] = this.getItemPrice(num3);
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.tank_Shell:
            {
                // Codes 0x75–0x78: price, defence and weight.
                for (num3 = 0x75; num3 <= 0x78; num3++)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num3.ToString();
                    strArray[1] = static_data.item_name[num3, 1].ToString();
                    strArray[2] = this.getItemPrice(num3);
                    strArray[3] = this.GetTankDefine(num3);
                    strArray[4] = this.GetTankItemWeight(num3);
                    list2.Add(strArray);
                }
                return list2;
            }
            case menulist.enemy_info:
            {
                // Covers every enemy id from 0 to enemynum − 1; the two name columns come from
                // static_data.enemy_name.
                num19 = 0;
                while (num19 < static_data.enemynum)
                {
                    strArray = new string[ListviewData.colmun_lenth[(int) list]];
                    strArray[0] = num19.ToString();
                    strArray[1] = static_data.enemy_name[num19, 0].ToString();
                    strArray[2] = static_data.enemy_name[num19, 1].ToString();
                    strArray[3] = this.Getenemy_HP(num19).ToString();
                    strArray[4] = this.Getenemy_attrack(num19).ToString();
                    strArray[5] = this.Getenemy_define(num19).ToString();
                    strArray[6] = this.Getenemy_jia(num19);
                    strArray[7] = this.Getenemy_speed(num19).ToString();
                    strArray[8] = this.Getenemy_mingzhong(num19).ToString();
                    strArray[9] = this.Getenemy_level(num19).ToString();
                    strArray[10] = this.Getenemy_exp(num19).ToString();
                    strArray[11] = this.Getenemy_money(num19).ToString();
                    // Only ids from 0x18 have a drop slot; its value is an item code looked up in
                    // item_name.
                    if (num19 >= 0x18)
                    {
                        strArray[12] = static_data.item_name[this.Getenemy_zhanlipin(num19), 1].ToString();
                    }
                    else
                    {
                        strArray[12] = "—";
                    }
                    list2.Add(strArray);
                    num19++;
                }
                return list2;
            }
        }
        return list2;
    }

    /// <summary>
    /// 显示某一项数据
    /// </summary>
    public string[] getsingleMenuData(menulist list, int index)
    {
        // Builds the single row for position index within a category, turning it into a code with
        // the same start value as the list loop, so tank_missile index 3 is code 0x58. The row
        // equals the one getEachMenuData builds at that position. An unknown category returns a
        // row of nulls.
        string[] strArray = new string[ListviewData.colmun_lenth[(int) list]];
        int num;
        byte num2;
        int n;
        switch (list)
        {
            case menulist.humen_Item:
            {
                // humen_Item starts at 0x23, so index 0 is code 0x23.
                num = 0x23 + index;
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.Gethumenitem(num);
                num2 = this.GetItemUse(num);
                n = 0;
                while (n < 3)
                {
                    if ((num2 & this.sdata[n]) != 0)
                    {
                        strArray[4 + n] = "√";
                    }
                    else
                    {
                        strArray[4 + n] = "—";
                    }
                    n++;
                }
                strArray[7] = this.attackRangestr[(num2 & 0x18) / 8];
                break;
            }
            case menulist.humen_armor:
            {
                // humen_armor starts at code 1.
                num = index + 1;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.Gethumenitem(num);
                num2 = this.GetItemUse(num);
                for (n = 0; n < 3; n++)
                {
                    if ((num2 & this.sdata[n]) != 0)
                    {
                        strArray[4 + n] = "√";
                    }
                    else
                    {
                        strArray[4 + n] = "—";
                    }
                }
                break;
            }
            case menulist.humen_medicine:
            {
                num = index + 0x99;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                break;
            }
            case menulist.tank_gun:
            {
                // Gun index 0 is code 0x41.
                num = index + 0x41;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.GetTankAttack(num);
                strArray[4] = this.GetTankDefine(num);
                num2 = this.GetItemUse(num);
                strArray[5] = this.sdata1[num2 & 7];
                strArray[6] = this.GetTankItemWeight(num);
                n = 0;
                while (n < 3)
                {
                    if ((num2 & this.sdata[n]) != 0)
                    {
                        strArray[7 + n] = "√";
                    }
                    else
                    {
                        strArray[7 + n] = "—";
                    }
                    n++;
                }
                strArray[10] = this.attackRangestr[(num2 & 0x18) / 8];
                break;
            }
            case menulist.tank_special:
            {
                num = index + 0x65;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.GetTankAttack(num);
                strArray[4] = this.GetTankDefine(num);
                num2 = this.GetItemUse(num);
                strArray[5] = this.sdata1[num2 & 7];
                strArray[6] = this.GetTankItemWeight(num);
                for (n = 0; n < 3; n++)
                {
                    if ((num2 & this.sdata[n]) != 0)
                    {
                        strArray[7 + n] = "√";
                    }
                    else
                    {
                        strArray[7 + n] = "—";
                    }
                }
                strArray[10] = this.attackRangestr[(num2 & 0x18) / 8];
                break;
            }
            case menulist.tank_missile:
            {
                num = index + 0x55;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.GetTankAttack(num);
                strArray[4] = this.GetTankDefine(num);
                num2 = this.GetItemUse(num);
                strArray[5] = this.sdata1[num2 & 7];
                strArray[6] = this.GetTankItemWeight(num);
                for (n = 0; n < 3; n++)
                {
                    if ((num2 & this.sdata[n]) != 0)
                    {
                        strArray[7 + n] = "√";
                    }
                    else
                    {
                        strArray[7 + n] = "—";
                    }
                }
                strArray[10] = this.attackRangestr[(num2 & 0x18) / 8];
                break;
            }
            case menulist.tank_engine:
            {
                // Engine index 0 is code 0x79, the first entry of EngineLoader.
                num = index + 0x79;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.GetTankDefine(num);
                strArray[4] = this.GetTankItemWeight(num);
                strArray[5] = this.GetmotWeight(num);
                break;
            }
            case menulist.tank_armor:
            {
                num = index + 0x91;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                break;
            }
            case menulist.tank_tongji:
            {
                num = index + 0xcb;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                break;
            }
            case menulist.tank_Shell:
            {
                num = index + 0x75;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.item_name[num, 1].ToString();
                strArray[2] = this.getItemPrice(num);
                strArray[3] = this.GetTankDefine(num);
                strArray[4] = this.GetTankItemWeight(num);
                break;
            }
            case menulist.enemy_info:
            {
                // Enemy rows use the id directly.
                num = index;
                strArray = new string[ListviewData.colmun_lenth[(int) list]];
                strArray[0] = num.ToString();
                strArray[1] = static_data.enemy_name[num, 0].ToString();
                strArray[2] = static_data.enemy_name[num, 1].ToString();
                strArray[3] = this.Getenemy_HP(num).ToString();
                strArray[4] = this.Getenemy_attrack(num).ToString();
                strArray[5] = this.Getenemy_define(num).ToString();
                strArray[6] = this.Getenemy_jia(num);
                strArray[7] = this.Getenemy_speed(num).ToString();
                strArray[8] = this.Getenemy_mingzhong(num).ToString();
                strArray[9] = this.Getenemy_level(num).ToString();
                strArray[10] = this.Getenemy_exp(num).ToString();
                strArray[11] = this.Getenemy_money(num).ToString();
                // Uses the same 0x18 threshold as Getenemy_zhanlipin, so lower ids show a dash.
                if (num >= 0x18)
                {
                    strArray[12] = static_data.item_name[this.Getenemy_zhanlipin(num), 1].ToString();
                }
                else
                {
                    strArray[12] = "—";
                }
                break;
            }
        }
        return strArray;
    }
}
}
