namespace Velnera.Common.DTO
{
    /// <summary>
    /// 元件类型 (T_DataType). The numbers are those the compare form labels: 1 元件, 21 铜排, 22 铝排,
    /// 3 辅料, 31 辅料元件, 4 柜体, 5 抽屉, 6 费用. A second name stands on a number only where the
    /// code that uses it labels or filters it as that number: Primary and Default are the 元件 type
    /// split by F_IsSecondary, BusAlu is 铝排, Busphoto is filtered with the busbars as Bus is,
    /// BasePositionFee with Accessories as AccessoriesProduct is. Enum.GetValues lists every name,
    /// so the material-type combo takes each number once.
    /// </summary>
    public enum DataType
    {
        Model = 0,
        Default = 1,
        Primary = 1,
        Product = 1,//元件
        Bus = 2,//母排
        Busphoto = 2,
        Accessories = 3,//辅料
        Cabinet = 4,//柜体
        Drawer = 5,//抽屉
        Price = 6,//费用
        accessory = 7,//配件
        Secondary = 12,
        BusCu = 21,//铜排
        BusAl = 22,//铝排
        BusAlu = 22,
        AccessoriesProduct = 31,//辅料元件
        BasePositionFee = 31,
    }

    /// <summary>
    /// 元件性质 (F_IsSecondary): 0 一次元件, 1 二次元件. relSecondary and FeedbackCabin are the third
    /// kind that the secondary filters take together with Secondary.
    /// </summary>
    public enum IsSecondary
    {
        Primary = 0,
        NO = 0,
        Secondary = 1,
        YES = 1,
        relSecondary = 2,
        FeedbackCabin = 2,
        other = 3,
    }

    /// <summary>
    /// The F_IsSecondary values under the names the totals filter uses.
    /// </summary>
    public enum IsSecondaryType_en
    {
        一次侧 = 0,
        二次侧 = 1,
        不区分 = 2,
    }

    /// <summary>
    /// 数据来源 (T_DataSourcesType). Superworks is the third source, as in the version list's
    /// sources 1 报价, 2 料单, 3 图纸.
    /// </summary>
    public enum DataSourcesType
    {
        Unknown = 0,
        Superworks = 3,
    }

    /// <summary>
    /// F_Style of a project-tree row: the nine cabinet kinds 0..8 under two sets of names, 100 a
    /// folder (None is the style a new folder row is given), 101 a layer under a cabinet. Trees tag their nodes with ToString and compare the tag
    /// with "folder" and "drawer", so those two numbers keep one lower-case name each, and the
    /// order of the names below makes ToString return it (as it makes DataType's 1 print Product).
    /// </summary>
    public enum CabinetStyle
    {
        Cabinet = 0,
        LightNetCabinet = 0,
        CornerCabinet = 1,
        DarkNetCabinet = 1,
        BusBarCabinet = 2,
        ServerCabinet = 2,
        ElectricityCabinet = 3,
        LightPromotionCabinet = 3,
        SterilizedCabinet = 4,
        DarkPromotionCabinet = 4,
        InstrumentCabinet = 5,
        SchoolPromotionCabinet = 5,
        TransformerCabinet = 6,
        SchoolNetCabinet = 6,
        BreakerCabinet = 7,
        AdPromotionWall = 7,
        PhaseCabinet = 8,
        AdPromotionCounter = 8,
        None = 100,
        Folder = 100,
        folder = 100,
        drawer = 101,
        Layer = 101,
    }
}
