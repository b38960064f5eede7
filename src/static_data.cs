/*
 * Holds the fixed byte positions, counts and lookup tables for reading and writing one binary file
 * layout, plus a small sort helper. Every member is static. The positions and counts are
 * compile-time constants, while the header array and the two name tables are built once and shared
 * by all callers. Several constants line up with each other: one position plus a count lands
 * exactly on another position. Moving an offset or changing a count can therefore break a spacing
 * that other values rely on. The two name tables are sized by count constants, which ties their
 * row counts to those constants.
 */
using System;

namespace Jaltavan.Data
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and visible only inside its
    /// own assembly; since every member is static, callers use it through the type name.
    /// </summary>
    class static_data
    {
        /// <summary>
        /// 本档6项信息位置说明
        /// </summary>
        public const Int64 zzjb_lenth = 786448;               //文件长度
        /// <summary>
        /// Paired with the value on the next line: together they name a single byte position and
        /// the value expected at it.
        /// </summary>
        public const Int64 zzjb_rom_test_position = 140188;  //rom检测位置
        public const Byte zzjb_rom_test_value = 89;                //rom检测值
        public const Int64 zzjb_basic_data = 139514;     //基础数据开始位置
        /// <summary>
        /// A 16-byte array that is static but neither readonly nor const, so it is one shared
        /// mutable instance and any element written through it changes what every later reader
        /// sees.
        /// </summary>
        public static Byte[] zzjb_head_data = new Byte[] { 78, 69, 83, 26, 32, 32, 162, 64, 0, 0, 0, 0, 0, 0, 0, 0 };//头文件
        public const Int32 zzjb_basic_data_lenth = 233; //基础数据长度
        public const Int64 zzjb_mot_data = 137220;        //MOT数据位置
        /// <summary>
        /// Holds the same value, 117, as humeninit_count, but the two are separate constants and
        /// changing one leaves the other as it is.
        /// </summary>
        public const Int32 zzjb_item_other_attr = 117;  //物品附加属性数量
        public const Int64 tank_item_weight = 140108;     //显示载重量
        /// <summary>
        /// Also fixes the row count of item_name, because the array creation in the static
        /// constructor declares this many rows. The initializer must list exactly 222 entries, or
        /// compilation fails.
        /// </summary>
        public const Int32 zzjb_item_price_lenth = 222; //物品价格长度
        public const Int32 zzjb_Engine_count = 24; //引擎数量
        /// <summary>
        /// Row n holds item number n for every n from 0 to 221, so a row index and an item number
        /// are interchangeable. Its cells are object, so the number and type columns come back as
        /// boxed ints that must be cast, and the name comes back as a string.
        /// </summary>
        public static object[,] item_name;         //物品名字
        public const Int64 price_position = 140385;           //价格位置

        public const Int64 humeninit_position = 164045;          //人类侧初始化数据位置
        /// <summary>
        /// Adding this count to humeninit_position gives 164045 + 117 = 164162, exactly
        /// tank_dipan_weight, so the span it describes ends where that position begins.
        /// </summary>
        public const Int32 humeninit_count = 117;               //初始化数量

        public const Int64 tank_dipan_define = 139424; //底盘类型
        public const Int64 tank_dipan_weight = 164162; //底盘承重
        /// <summary>
        /// Sits 18 bytes before tank_dipan_define (139406 versus 139424), the same gap that
        /// tank_kaidong leaves before zzjb_basic_data (139496 versus 139514).
        /// </summary>
        public const Int64 tank_dancang = 139406;  //弹仓位置
        public const Int64 tank_kaidong = 139496;  //开动位置

        public const Int64 tank_bullet = 139280;      //炮弹数值开始
        public const Int32 tank_bullet_count = 48;      //炮弹类型数量

        public const Int64 enemy_money_position = 519136;    //敌人掉落金钱起始
        public const Int32 enemy_money_count = 11;           //敌人掉落数量

        public const Int64 junhao_position = 131088;   //军衔等级
        /// <summary>
        /// Two alternative values for the byte at junhao_position, told apart only by their
        /// comments.
        /// </summary>
        public const Int32 junhao_right = 162;         //完整版
        public const Int32 junhao_wrong = 1;           //不完整版

        /// <summary>
        /// Fixes the row count of enemy_name, whose initializer must list exactly 131 rows to
        /// compile, and equals the spacing between the enemy stat positions below.
        /// </summary>
        public const Int32 enemynum = 131;
        /// <summary>
        /// The last two rows share the same Japanese name and differ only in the second column, so
        /// the first column alone does not identify a row.
        /// </summary>
        public static object[,] enemy_name;         //敌人名字

        public const Int64 enemy_addr_1 = 231534;
        /// <summary>
        /// From here the stat positions form a chain with steps of 131, the value of enemynum:
        /// 231959, 232090, 232221, 232352, 232483, 232614, 232745 (HP, attack, defence, speed,
        /// addr_2, addr_3, exp). This leaves exactly one byte per enemy between neighbours, so
        /// changing enemynum without moving these positions would make neighbouring spans overlap
        /// or leave gaps.
        /// </summary>
        public const Int64 enemy_HP = 231959;   //生命
        public const Int64 enemy_addr_2 = 232483;
        public const Int64 enemy_attrack = 232090;  //攻击力
        public const Int64 enemy_addr_3 = 232614;
        public const Int64 enemy_define = 232221;    //防御力
        /// <summary>
        /// At 231929 this lies 30 bytes before enemy_HP rather than 131, so it is outside the
        /// evenly spaced chain.
        /// </summary>
        public const Int64 enemy_jia = 231929;   //甲
        public const Int64 enemy_exp = 232745;  //经验
        /// <summary>
        /// Lies apart from the other enemy positions: it equals price_position +
        /// zzjb_item_price_lenth (140385 + 222 = 140607), so it begins right after the 222-byte
        /// span that starts at price_position.
        /// </summary>
        public const Int64 enemy_zhanlipin = 140607;  //掉落战利品
        public const Int64 enemy_speed = 232352;  //行动速度

        /// <summary>
        /// Runs once, before the first access to any static field or static method of the class, so
        /// item_name and enemy_name are filled before any caller reaches them. Reading a const does
        /// not trigger it, because const values are copied into the calling code at compile time.
        /// </summary>
        static static_data()
        {
            //物品编号, 物品名字, 物品类型
            item_name = new object[zzjb_item_price_lenth, 3]
            {
                { 0, "", 0 },
                { 1, "皮帽", 2 },
                { 2, "布帽", 2 },
                { 3, "铁盔", 2 },
                { 4, "钢盔", 2 },
                { 5, "银盔", 2 },
                { 6, "金冠", 2 },
                { 7, "草帽", 2 },
                { 8, "头巾", 2 },
                { 9, "布衣", 2 },
                { 10, "皮衣", 2 },
                { 11, "披风", 2 },
                { 12, "铁衣", 2 },
                { 13, "铜衣", 2 },
                { 14, "钢衣", 2 },
                { 15, "银衣", 2 },
                { 16, "金衣", 2 },
                { 17, "草鞋", 2 },
                { 18, "布鞋", 2 },
                { 19, "皮鞋", 2 },
                { 20, "皮靴", 2 },
                { 21, "铁靴", 2 },
                { 22, "钢靴", 2 },
                { 23, "金靴", 2 },
                { 24, "背心", 2 },
                { 25, "皮甲", 2 },
                { 26, "金甲", 2 },
                { 27, "钢甲", 2 },
                { 28, "铁甲", 2 },
                { 29, "布手套", 2 },
                { 30, "皮手套", 2 },
                { 31, "铁爪", 2 },
                { 32, "铜爪", 2 },
                { 33, "钢爪", 2 },
                { 34, "金爪", 2 },
                { 35, "激光炮(1)", 3 },
                { 36, "激光炮(2)", 3 },
                { 37, "激光炮(3)", 3 },
                { 38, "激光炮(4)", 3 },
                { 39, "激光炮(5)", 3 },
                { 40, "激光炮(6)", 3 },
                { 41, "弹攻", 3 },
                { 42, "弩", 3 },
                { 43, "短枪", 3 },
                { 44, "战斧", 3 },
                { 45, "火枪", 3 },
                { 46, "回旋镖", 3 },
                { 47, "钢刀", 3 },
                { 48, "长枪", 3 },
                { 49, "机枪", 3 },
                { 50, "弹筒枪", 3 },
                { 51, "来福枪", 3 },
                { 52, "排炮", 3 },
                { 53, "军刀", 3 },
                { 54, "声纳枪", 3 },
                { 55, "火焰炮", 3 },
                { 56, "中子炮", 3 },
                { 57, "弹筒", 3 },
                { 58, "音波枪", 3 },
                { 59, "宝刀", 3 },
                { 60, "火箭炮", 3 },
                { 61, "穿甲炮", 3 },
                { 62, "飞龙火", 3 },
                { 63, "迫击炮", 3 },
                { 64, "首", 3 },
                { 65, "45炮", 4 },
                { 66, "55炮", 4 },
                { 67, "75炮", 4 },
                { 68, "80高炮", 4 },
                { 69, "95炮", 4 },
                { 70, "105加农炮", 4 },
                { 71, "115T型炮", 4 },
                { 72, "125加农炮", 4 },
                { 73, "125T型炮", 4 },
                { 74, "135加农炮", 4 },
                { 75, "140高炮", 4 },
                { 76, "155加农炮", 4 },
                { 77, "160滑膛炮", 4 },
                { 78, "165T型炮", 4 },
                { 79, "175加农炮", 4 },
                { 80, "195加农炮", 4 },
                { 81, "165钢炮", 4 },
                { 82, "180高炮", 4 },
                { 83, "205加农炮", 4 },
                { 84, "220炮", 4 },
                { 85, "ATM导弹", 5 },
                { 86, "喷火", 5 },
                { 87, "弹炮", 5 },
                { 88, "LI旋炮", 5 },
                { 89, "电光", 5 },
                { 90, "汽弹", 5 },
                { 91, "拉卡", 5 },
                { 92, "福特", 5 },
                { 93, "火狼", 5 },
                { 94, "台风", 5 },
                { 95, "雷电", 5 },
                { 96, "巨炮", 5 },
                { 97, "火神", 5 },
                { 98, "气旋", 5 },
                { 99, "截击", 5 },
                { 100, "托卢", 5 },
                { 101, "07机关炮", 6 },
                { 102, "09机关炮", 6 },
                { 103, "格林炮", 6 },
                { 104, "11机关炮", 6 },
                { 105, "09火炮", 6 },
                { 106, "11火炮", 6 },
                { 107, "15机关炮", 6 },
                { 108, "激光", 6 },
                { 109, "雷神", 6 },
                { 110, "18机关炮", 6 },
                { 111, "闪电", 6 },
                { 112, "20火炮", 6 },
                { 113, "25机关炮", 6 },
                { 114, "火龙", 6 },
                { 115, "风暴", 6 },
                { 116, "波坦", 6 },
                { 117, "HAL9000", 7 },
                { 118, "尼克", 7 },
                { 119, "艾米", 7 },
                { 120, "SOLOMON2", 7 },
                { 121, "MOT1", 8 },
                { 122, "MOT2", 8 },
                { 123, "MOT3", 8 },
                { 124, "SOLO", 8 },
                { 125, "SOL1", 8 },
                { 126, "SOL2", 8 },
                { 127, "BUL", 8 },
                { 128, "BUL1", 8 },
                { 129, "BUL11", 8 },
                { 130, "HUN0", 8 },
                { 131, "HUN1", 8 },
                { 132, "HUN2", 8 },
                { 133, "V24", 8 },
                { 134, "V32", 8 },
                { 135, "V48", 8 },
                { 136, "SIL0", 8 },
                { 137, "SIL1", 8 },
                { 138, "SIL2", 8 },
                { 139, "OHC", 8 },
                { 140, "涡轮", 8 },
                { 141, "喷气", 8 },
                { 142, "V48金刚式", 8 },
                { 143, "V66", 8 },
                { 144, "V100", 8 },
                { 145, "WEN", 9 },
                { 146, "HOR", 9 },
                { 147, "CAR", 9 },
                { 148, "TAN", 9 },
                { 149, "BAO", 9 },
                { 150, "HU", 9 },
                { 151, "RLA", 9 },
                { 152, "KHU", 9 },
                { 153, "毛巾", 1 },
                { 154, "面具", 1 },
                { 155, "口罩", 1 },
                { 156, "军号", 1 },
                { 157, "兴奋剂", 1 },
                { 158, "灭火器", 1 },
                { 159, "烟雾", 1 },
                { 160, "消火栓", 1 },
                { 161, "榴弹", 1 },
                { 162, "穿甲弹", 1 },
                { 163, "手雷", 1 },
                { 164, "导弹", 1 },
                { 165, "火瓶", 1 },
                { 166, "酸瓶", 1 },
                { 167, "石子", 1 },
                { 168, "钱包", 1 },
                { 169, "参丸", 1 },
                { 170, "党参", 1 },
                { 171, "人参", 1 },
                { 172, "灵丹", 1 },
                { 173, "喷雾剂", 1 },
                { 174, "地图", 1 },
                { 175, "空", 1 },
                { 176, "修理箱", 1 },
                { 177, "再生丸", 1 },
                { 178, "古币", 1 },
                { 179, "探雷器", 1 },
                { 180, "探测仪", 1 },
                { 181, "醉药", 1 },
                { 182, "钥匙", 1 },
                { 183, "扳手", 1 },
                { 184, "象牙", 1 },
                { 185, "光镜", 1 },
                { 186, "宝石镜", 1 },
                { 187, "太阳镜", 1 },
                { 188, "眼镜", 1 },
                { 189, "戒指", 1 },
                { 190, "纹身", 1 },
                { 191, "金棒", 1 },
                { 192, "游戏机", 1 },
                { 193, "女内衣", 1 },
                { 194, "男内衣", 1 },
                { 195, "解药", 1 },
                { 196, "药液", 1 },
                { 197, "银棒", 1 },
                { 198, "铜棒", 1 },
                { 199, "笔记", 1 },
                { 200, "日记", 1 },
                { 201, "密码本", 1 },
                { 202, "花板", 1 },
                { 203, "传真", 10 },
                { 204, "迷彩条", 10 },
                { 205, "PAG40", 10 },
                { 206, "PAG80", 10 },
                { 207, "PAGL", 10 },
                { 208, "PAGLL", 10 },
                { 209, "药箱", 10 },
                { 210, "石蜡", 10 },
                { 211, "空调", 10 },
                { 212, "暖风机", 10 },
                { 213, "冷风机", 10 },
                { 214, "气扇", 10 },
                { 215, "雷达", 10 },
                { 216, "护屏", 10 },
                { 217, "消活栓", 10 },
                { 218, "卡通兔", 10 },
                { 219, "撞击板", 10 },
                { 220, "鸟类", 10 },
                { 221, "铅竹", 10 }
            };

            //日文名, 中文名
            enemy_name = new object[enemynum, 2]
            {
                { "サイバーウォール", "电脑墙" },
                { "サルモネラいっか", "水怪" },
                { "ドス·ピラニアス", "水鬼" },
                { "マッドマッスル", "马歇尔" },
                { "マンモスタンク", "大象" },
                { "ミスターカミカゼ", "神密人" },
                { "ムカデロン", "蜈蚣" },
                { "ゴメス", "戈麦斯" },
                { "ダストフランケン", "弗朗" },
                { "サルモネラほんぽ", "波特" },
                { "ロンメルゴースト", "沙漠之舟" },
                { "バッド·バルデス", "帕鲁" },
                { "ゴメスのせんしゃ", "戈斯战车" },
                { "バズーカドッグ", "反坦克炮" },
                { "タンスゴン", "异形" },
                { "マッスルカー", "拦截车" },
                { "バイオニックポチ", "战狗" },
                { "ふりょうグループ", "流氓" },
                { "ワルゲリョこぶん", "瓦鲁部下" },
                { "ワルゲリョ", "瓦鲁" },
                { "ミュータントワニ", "异形鱼" },
                { "ロボポリス", "防御机器" },
                { "ガーディアン", "激光系统" },
                { "ビックキャノン", "巨型炮" },
                { "きょだいアリ", "巨蚁" },
                { "さつじんアメーバ", "杀人虫" },
                { "うろつきポリタン", "火焰枪" },
                { "イモバルカン", "生物炮" },
                { "キャノンホッパー", "加农炮" },
                { "バイオまいまい", "彷生蜗牛" },
                { "ボムガメ", "炸弹龟" },
                { "ひあそびザル", "喷火怪" },
                { "ドリルワーム", "机械虫" },
                { "スモッグフラワー", "食人花" },
                { "てっぽうどり", "步枪鸟" },
                { "いっぱつや", "古炮" },
                { "メテオまいまい", "毒蜗牛" },
                { "ピッケルバード", "机器鸟" },
                { "アシッドアント", "酸蚁" },
                { "トレーダーごろし", "坦克" },
                { "パトロールバチ", "侦察蜂" },
                { "カバガン", "机械河马" },
                { "けいびシェルター", "暗堡" },
                { "タコタンク", "章鱼坦克" },
                { "ゴールドアント", "金蚁" },
                { "スナイパードッグ", "反坦克炮(深褐)" },
                { "カラッポリタン", "火焰炮" },
                { "フロッグマン", "蛙人" },
                { "８５ミリじそうほう", "85自行炮" },
                { "バーナーホッパー", "野战炮" },
                { "スポイトキウイ", "毒液枪" },
                { "どくイモキャノン", "化学炮" },
                { "ちゅうしゃどり", "狙击鸟" },
                { "カニガン", "机械蟹" },
                { "アーミーゾンビ", "反坦克兵(绿)" },
                { "ガンボート", "装甲车" },
                { "ＤＮＡブロブ", "变形虫" },
                { "マグネッター", "起重机" },
                { "スラッガー", "粉碎机" },
                { "ハイウェイタンク", "高速车" },
                { "ていさつＵＦＯ", "侦察蝶" },
                { "じらいモグラ", "地雷龟" },
                { "スポイトスパイダ", "毒蜘蛛" },
                { "ミサイルフロッグ", "导弹蛙" },
                { "まどろみそう", "魔鬼花" },
                { "レーザービートル", "激光虫" },
                { "メタルイーター", "食人蚁" },
                { "ハチのすせんしゃ", "音速车" },
                { "なんたいキャノン", "章鱼炮" },
                { "ソニックコブラ", "声波蛇" },
                { "さまようタイル", "磁铁" },
                { "くろいじゅうたん", "军蚁" },
                { "レーザーミミズ", "激光蚓" },
                { "カミカゼボム", "神风弹" },
                { "メタルペッカー", "合金鸟" },
                { "おおづつ", "神武炮" },
                { "ミサイルボート", "车载炮" },
                { "じそうおんぱほう", "声波炮" },
                { "グレートカバガン", "巨型河马" },
                { "バルカンシャーク", "指挥车" },
                { "ヘルレスキュー", "后备车" },
                { "ガンタワー", "无坐力炮" },
                { "レーダーフラワー", "雷达花" },
                { "バイオバズズ", "毒蜂" },
                { "プラズマビートル", "离子虫" },
                { "グラマータイガー", "沙漠虎" },
                { "きんのじゅうたん", "金蚁毯" },
                { "ソナースネーク", "声纳蛇" },
                { "アイアンクロー", "塔吊" },
                { "ボムランナー", "追踪弹" },
                { "ぽたぽたキウイ", "生物枪" },
                { "ミサイルキャリア", "导弹车(坦克)" },
                { "ガソリンカイマン", "喷火鳄" },
                { "ＡＴエレファント", "AT坦克(青)" },
                { "じごくのストーブ", "铲车" },
                { "ラジオブロッサム", "电磁花" },
                { "バブルカニガン", "巨蟹" },
                { "そらとぶハイエナ", "飞狗" },
                { "スローウォーカー", "铁甲炮" },
                { "ＡＴアルマジロ", "两栖车" },
                { "ミサイルトレーラー", "导弹车(卡车)" },
                { "うたうパラボラ", "噪音器" },
                { "ＡＴグリズリー", "狙击车" },
                { "プラズマタンク", "离子坦克" },
                { "デザートモンロー", "沙漠车" },
                { "ＡＴＭシャーク", "ATM战车" },
                { "スピードタートル", "龟式战车" },
                { "ＡＴギガンテス", "AT坦克(紫)" },
                { "メデューサ", "猎杀者" },
                { "ガンバルン", "拦截蝶" },
                { "メチルアマゾン", "水鬼(非赏金首)" },
                { "ガンホール", "碉堡" },
                { "かんしカメラ", "监视器" },
                { "バットシステム", "防御器" },
                { "アンチロバー", "催眠器" },
                { "スネークホール", "光防御器" },
                { "レーザーアイ", "扫描仪" },
                { "ソニックスタナー", "声纳车" },
                { "ビームスペクター", "歼灭者" },
                { "キラークローゼット", "侦察者" },
                { "ウィルスバット", "毒蝙蝠" },
                { "ＧＩスケルトン", "反坦克兵(黄)" },
                { "コードゴーレム", "智能人" },
                { "ちょうでんどうＸ", "超导虫" },
                { "デストロイド", "僵尸" },
                { "バーサーカー", "攻击机" },
                { "にんげんジゴク", "地狱" },
                { "ミミックボックス", "鬼手" },
                { "ガードゴーレム", "机器人" },
                { "ノア", "诺亚" },
                { "ノア", "诺亚第二形态" }
            };
        }

        /// <summary>
        /// 冒泡排序
        /// </summary>
        /// <param name="list">待排序的列表</param>
        public static void BubbleSort(ref int[,] list)
        {
            // Sorts the rows in place by column 0, ascending. Pass i compares row i with every row
            // from i to the end and swaps whenever row i holds the larger key, so after the pass
            // row i holds the smallest key of that range. With n rows this makes n(n+1)/2
            // comparisons; an empty array runs no passes and stays unchanged.
            for (int i = 0; i < list.GetLength(0); i++)
            {
                // j starts at i, so each pass first compares a row with itself, which never swaps
                // because the test is strict.
                for (int j = i; j < list.GetLength(0); j++)
                {
                    // The strict test leaves equal keys in place pairwise, but the sort is not
                    // stable overall. For rows (2,a), (2,b), (1,c), pass 0 skips row 1 and swaps
                    // rows 0 and 2, giving (1,c), (2,b), (2,a). The rows keyed 2 now sit in
                    // reversed order.
                    if (list[i, 0] > list[j, 0])
                    {
                        // Saves both cells of row i before overwriting them, so the swap keeps
                        // each key paired with its second-column value.
                        int temp = list[i, 0];
                        int temp2 = list[i, 1];
                        // Only columns 0 and 1 are exchanged. Any further columns stay in their
                        // old rows, and a swap needs the array to have at least two columns.
                        list[i, 0] = list[j, 0];
                        list[i, 1] = list[j, 1];
                        list[j, 0] = temp;
                        list[j, 1] = temp2;
                    }
                }
            }
        }
    }
}
