namespace Jaltavan.Data
{
    /// <summary>
    /// The lists that mm1data.getEachMenuData and getsingleMenuData fill.
    /// </summary>
    public enum menulist
    {
        humen_Item,
        humen_armor,
        humen_medicine,
        tank_gun,
        tank_special,
        tank_missile,
        tank_engine,
        tank_armor,
        tank_tongji,
        tank_Shell,
        enemy_info
    }
}
