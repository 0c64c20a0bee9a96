namespace MelvoLin
{
    /// <summary>
    /// Product type ids: each name loads the tables of that product (102 with its IsDSHWithCV flag,
    /// 106 the NC tables, 107 the HSPRV tables, 101 and 108 the shared selection tables).
    /// </summary>
    public enum enumProdType
    {
        ppProdIDRVP = 101,
        ppProdIDHPRV = 102,
        ppProdIDNCS = 106,
        ppProdIDHSPRV = 107,
        ppProdIDPTV = 108,
        ppProdIDPibGYL = 109
    }
}
