/*
 * Gives each underscore-style locale name a fixed integer language code, used 1 to 37 except 4 and
 * 25.
 */
namespace talsaFen
{
    public enum enumLocalLangToB1Language
    {
        /// <summary>
        /// Every member's value is explicit, so member order never changes a code.
        /// </summary>
        he_IL = 1,
        es_AR = 2,
        en_US = 3,
        pl_PL = 5,
        es_PA = 7,
        en_GB = 8,
        de_DE = 9,
        sr_SP_Latn = 10,
        da_DK = 11,
        nb_NO = 12,
        it_IT = 13,
        hu_HU = 14,
        zh_CN = 15,
        nl_NL = 16,
        fi_FI = 17,
        el_GR = 18,
        pt_PT = 19,
        sv_SE = 20,
        fr_FR = 22,
        es_ES = 23,
        ru_RU = 24,
        cs_CZ = 26,
        sk_SK = 27,
        ko_KR = 28,
        pt_BR = 29,
        ja_JP = 30,
        tr_TR = 31,
        zh_TW = 35,
        // Languages the string table holds texts for, on codes no other language uses.
        hr_HR = 6,
        ro_RO = 21,
        en_SG = 32,
        fi_FI_rev = 33,
        no_NO = 34,
        bg_BG = 36,
        ru_RU_rev = 37
    }
}
