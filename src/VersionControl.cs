/*
 * Holds build-wide settings as public constants and mutable static fields: the in-app purchase
 * market, version-type codes, short feature identifiers, privacy-policy codes, a price constant
 * and boolean switches. VersionControl declares no methods, so readers of these statics see
 * whatever value was last assigned, starting from the initializers.
 */
using UnityEngine;
using Prime31;

/// <summary>
/// Explicit values fix each member's integer, so casts to and from int stay stable if members are
/// reordered.
/// </summary>
public enum IAPMarket
{
    GooglePlay = 0,
    Amazon = 1,
    Hami = 2,
    Apple = 3,
    MM = 4,
    EGames = 5,
    MMCT = 6,
    CU = 7,
    OutBlaze = 8,
    Samsung = 9,
}
public class VersionControl
{
    public const int VersionTypeInternational = 0;
    public const int VersionTypeJapanese = 1;
    public const int VersionTypeChina = 2;
    /// <summary>
    /// The seven feature codes run from 0 to 6; ExStoreMaxNum equals their count.
    /// </summary>
    public const short EnhanceRelated = 0;
    public const short HeroRevive = 1;
    public const short ColdTimeHalf = 2;
    public const short OpenSmallMap = 3;
    public const short DoubleGold = 4;
    public const short UnlockGodMode = 5;
    public const short OpenBigMap = 6;
    public const short ExStoreMaxNum = 7;
    /// <summary>
    /// Set to -1 so it lies outside the 0-based PrivacyPolicy_ codes.
    /// </summary>
    public const int NoPrivacyPolicy = -1;
    public const int PrivacyPolicy_MM = 0;
    public const int PrivacyPolicy_CT = 1;
    public const int PrivacyPolicy_CM = 2;
    public const int PrivacyPolicy_CU = 3;
    public const int BuyCDHalfNeedMoney = 2500;
    public static int VersionType = VersionTypeChina;
    public static bool Ver_UseMoneyToEnhance = false;
    public static bool Ver_BuyLuckyBag = false;//购买转盘
    public static bool NoUseMechineTime = false;//不使用机器时间
    public static bool Ver_EnhanceBuyGold = true;
    public static bool Ver_HeroRevive = true;
    public static bool Ver_ColdTimeHalf = true;
    public static bool Ver_OpenSmallMap = true;
    public static bool Ver_DoubleGold = true;
    public static bool Ver_UnlockGodMode = true;
    public static bool Ver_OpenBigMap = true;
    public static bool Ver_EveryPacks = true;
    public static bool Ver_BuyGoldSwitch = true;
    /// <summary>
    /// Has no initializer, so it holds GooglePlay (0) until assigned.
    /// </summary>
    public static IAPMarket iapMarket;
    public static bool UseExpansionPack = false;
    public static bool ShowOutBlazeVersion = false;
    public static bool Use50MBVersion = true;
    public static bool ShowPrivacyPolicy = true;
    public static bool ShowFECTLogo = false;
    /// <summary>
    /// Has no initializer, so it holds 0, which equals PrivacyPolicy_MM rather than
    /// NoPrivacyPolicy.
    /// </summary>
    public static int PrivacyPolicyType;

    public static bool ShowTelveZaLogo = false;

    public static bool ShowCompanyWeb = false;
    public static bool UseTapJoy = false;
    public static bool TurboChargingPoints = true;
}
