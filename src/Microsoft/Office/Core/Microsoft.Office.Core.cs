/*
 * Declares internal integer enumerations that give names to constant values in the
 * Microsoft.Office.Core namespace, so calling code can pass and compare named values instead of
 * raw integers. The types hold no state and no methods, and none depends on another, so no call
 * order applies. Several enums reuse -2 under a name ending in Mixed. The TypeLibType and
 * TypeLibVar attributes from System.Runtime.InteropServices record type-library flags and do not
 * change how C# code uses the values.
 */
namespace Microsoft.Office.Core {
    using System.Runtime.InteropServices;
    /// <summary>
    /// TypeLibType(16) is the TypeLibTypeFlags.FHidden flag, which marks the whole enum as hidden
    /// in a type library; C# code can still use every member normally.
    /// </summary>
    [TypeLibType(16)]
    internal enum MsoHTMLProjectState {
        msoHTMLProjectStateDocumentLocked = 1,
        msoHTMLProjectStateProjectLocked = 2,
        msoHTMLProjectStateDocumentProjectUnlocked = 3,
    }
    /// <summary>
    /// Only -2, 1 and 2 are named, so the default value 0 has no name here and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    internal enum MsoHorizontalAnchor {
        msoHorizontalAnchorMixed = -2,
        msoAnchorNone = 1,
        msoAnchorCenter = 2,
    }
    internal enum MsoHyperlinkType {
        msoHyperlinkRange = 0,
        msoHyperlinkShape = 1,
        msoHyperlinkInlineShape = 2,
    }
    /// <summary>
    /// The numbering skips 1, so casting 1 to this type gives a value that ToString prints as the
    /// number "1" rather than a name.
    /// </summary>
    internal enum MsoIconType {
        msoIconNone = 0,
        msoIconAlert = 2,
        msoIconTip = 3,
        msoIconAlertInfo = 4,
        msoIconAlertWarning = 5,
        msoIconAlertQuery = 6,
        msoIconAlertCritical = 7,
    }
    /// <summary>
    /// Values are Windows locale identifiers: the low 10 bits hold the primary language and the
    /// bits above hold the sublanguage. For example, 5121 = 5 * 1024 + 1 gives sublanguage 5 and
    /// primary 1, the same primary as msoLanguageIDArabic at 1025 = 1 * 1024 + 1, so masking a
    /// value with 1023 groups all regional variants of one language.
    /// </summary>
    internal enum MsoLanguageID {
        msoLanguageIDMixed = -2,
        msoLanguageIDNone = 0,
        /// <summary>
        /// 1024 = 1 * 1024 + 0 has primary language 0, so masking it with 1023 puts it in no
        /// language group.
        /// </summary>
        msoLanguageIDNoProofing = 1024,
        msoLanguageIDAfrikaans = 1078,
        msoLanguageIDAlbanian = 1052,
        msoLanguageIDAmharic = 1118,
        msoLanguageIDArabicAlgeria = 5121,
        msoLanguageIDArabicBahrain = 15361,
        msoLanguageIDArabicEgypt = 3073,
        msoLanguageIDArabicIraq = 2049,
        msoLanguageIDArabicJordan = 11265,
        msoLanguageIDArabicKuwait = 13313,
        msoLanguageIDArabicLebanon = 12289,
        msoLanguageIDArabicLibya = 4097,
        msoLanguageIDArabicMorocco = 6145,
        msoLanguageIDArabicOman = 8193,
        msoLanguageIDArabicQatar = 16385,
        msoLanguageIDArabic = 1025,
        msoLanguageIDArabicSyria = 10241,
        msoLanguageIDArabicTunisia = 7169,
        msoLanguageIDArabicUAE = 14337,
        msoLanguageIDArabicYemen = 9217,
        msoLanguageIDArmenian = 1067,
        msoLanguageIDAssamese = 1101,
        msoLanguageIDAzeriCyrillic = 2092,
        msoLanguageIDAzeriLatin = 1068,
        msoLanguageIDBasque = 1069,
        msoLanguageIDByelorussian = 1059,
        msoLanguageIDBengali = 1093,
        msoLanguageIDBosnian = 4122,
        msoLanguageIDBosnianBosniaHerzegovinaCyrillic = 8218,
        msoLanguageIDBosnianBosniaHerzegovinaLatin = 5146,
        msoLanguageIDBulgarian = 1026,
        msoLanguageIDBurmese = 1109,
        msoLanguageIDCatalan = 1027,
        msoLanguageIDChineseHongKongSAR = 3076,
        msoLanguageIDChineseMacaoSAR = 5124,
        msoLanguageIDSimplifiedChinese = 2052,
        msoLanguageIDChineseSingapore = 4100,
        msoLanguageIDTraditionalChinese = 1028,
        msoLanguageIDCherokee = 1116,
        msoLanguageIDCroatian = 1050,
        msoLanguageIDCzech = 1029,
        msoLanguageIDDanish = 1030,
        msoLanguageIDDivehi = 1125,
        msoLanguageIDBelgianDutch = 2067,
        msoLanguageIDDutch = 1043,
        /// <summary>
        /// TypeLibVar(64) is the TypeLibVarFlags.FHidden flag, which hides only this member in a
        /// type library; it stays an ordinary C# enum member.
        /// </summary>
        [TypeLibVar(64)]
        msoLanguageIDDzongkhaBhutan = 2129,
        msoLanguageIDEdo = 1126,
        msoLanguageIDEnglishAUS = 3081,
        msoLanguageIDEnglishBelize = 10249,
        msoLanguageIDEnglishCanadian = 4105,
        msoLanguageIDEnglishCaribbean = 9225,
        msoLanguageIDEnglishIndonesia = 14345,
        msoLanguageIDEnglishIreland = 6153,
        msoLanguageIDEnglishJamaica = 8201,
        msoLanguageIDEnglishNewZealand = 5129,
        msoLanguageIDEnglishPhilippines = 13321,
        msoLanguageIDEnglishSouthAfrica = 7177,
        msoLanguageIDEnglishTrinidadTobago = 11273,
        msoLanguageIDEnglishUK = 2057,
        /// <summary>
        /// The English entries share primary 9: 1033 = 1024 + 9, 2057 = 2 * 1024 + 9 and 3081 = 3 *
        /// 1024 + 9.
        /// </summary>
        msoLanguageIDEnglishUS = 1033,
        msoLanguageIDEnglishZimbabwe = 12297,
        msoLanguageIDEstonian = 1061,
        msoLanguageIDFaeroese = 1080,
        msoLanguageIDFarsi = 1065,
        msoLanguageIDFilipino = 1124,
        msoLanguageIDFinnish = 1035,
        msoLanguageIDBelgianFrench = 2060,
        msoLanguageIDFrenchCameroon = 11276,
        msoLanguageIDFrenchCanadian = 3084,
        msoLanguageIDFrenchCotedIvoire = 12300,
        msoLanguageIDFrench = 1036,
        msoLanguageIDFrenchHaiti = 15372,
        msoLanguageIDFrenchLuxembourg = 5132,
        msoLanguageIDFrenchMali = 13324,
        msoLanguageIDFrenchMonaco = 6156,
        msoLanguageIDFrenchMorocco = 14348,
        msoLanguageIDFrenchReunion = 8204,
        msoLanguageIDFrenchSenegal = 10252,
        msoLanguageIDSwissFrench = 4108,
        msoLanguageIDFrenchWestIndies = 7180,
        [TypeLibVar(64)]
        msoLanguageIDFrenchZaire = 9228,
        msoLanguageIDFrenchCongoDRC = 9228,
        msoLanguageIDFrisianNetherlands = 1122,
        msoLanguageIDFulfulde = 1127,
        msoLanguageIDGaelicIreland = 2108,
        msoLanguageIDGaelicScotland = 1084,
        msoLanguageIDGalician = 1110,
        msoLanguageIDGeorgian = 1079,
        msoLanguageIDGermanAustria = 3079,
        msoLanguageIDGerman = 1031,
        msoLanguageIDGermanLiechtenstein = 5127,
        msoLanguageIDGermanLuxembourg = 4103,
        msoLanguageIDSwissGerman = 2055,
        msoLanguageIDGreek = 1032,
        msoLanguageIDGuarani = 1140,
        msoLanguageIDGujarati = 1095,
        msoLanguageIDHausa = 1128,
        msoLanguageIDHawaiian = 1141,
        msoLanguageIDHebrew = 1037,
        msoLanguageIDHindi = 1081,
        msoLanguageIDHungarian = 1038,
        msoLanguageIDIbibio = 1129,
        msoLanguageIDIcelandic = 1039,
        msoLanguageIDIgbo = 1136,
        msoLanguageIDIndonesian = 1057,
        msoLanguageIDInuktitut = 1117,
        msoLanguageIDItalian = 1040,
        msoLanguageIDSwissItalian = 2064,
        msoLanguageIDJapanese = 1041,
        msoLanguageIDKannada = 1099,
        msoLanguageIDKanuri = 1137,
        msoLanguageIDKashmiri = 1120,
        msoLanguageIDKashmiriDevanagari = 2144,
        msoLanguageIDKazakh = 1087,
        msoLanguageIDKhmer = 1107,
        /// <summary>
        /// This member and msoLanguageIDKyrgyz below are both 1088, so they compare equal, and
        /// ToString on that value may return either name.
        /// </summary>
        msoLanguageIDKirghiz = 1088,
        msoLanguageIDKonkani = 1111,
        msoLanguageIDKorean = 1042,
        msoLanguageIDKyrgyz = 1088,
        msoLanguageIDLatin = 1142,
        msoLanguageIDLao = 1108,
        msoLanguageIDLatvian = 1062,
        msoLanguageIDLithuanian = 1063,
        /// <summary>
        /// This hidden member and msoLanguageIDMacedonianFYROM share 1071, so either name parses to
        /// the same value.
        /// </summary>
        [TypeLibVar(64)]
        msoLanguageIDMacedonian = 1071,
        msoLanguageIDMacedonianFYROM = 1071,
        msoLanguageIDMalaysian = 1086,
        msoLanguageIDMalayBruneiDarussalam = 2110,
        msoLanguageIDMalayalam = 1100,
        msoLanguageIDMaltese = 1082,
        msoLanguageIDManipuri = 1112,
        msoLanguageIDMaori = 1153,
        msoLanguageIDMarathi = 1102,
        msoLanguageIDMongolian = 1104,
        msoLanguageIDNepali = 1121,
        msoLanguageIDNorwegianBokmol = 1044,
        msoLanguageIDNorwegianNynorsk = 2068,
        msoLanguageIDOriya = 1096,
        msoLanguageIDOromo = 1138,
        msoLanguageIDPashto = 1123,
        msoLanguageIDPolish = 1045,
        msoLanguageIDBrazilianPortuguese = 1046,
        msoLanguageIDPortuguese = 2070,
        msoLanguageIDPunjabi = 1094,
        msoLanguageIDQuechuaBolivia = 1131,
        msoLanguageIDQuechuaEcuador = 2155,
        msoLanguageIDQuechuaPeru = 3179,
        msoLanguageIDRhaetoRomanic = 1047,
        msoLanguageIDRomanianMoldova = 2072,
        msoLanguageIDRomanian = 1048,
        msoLanguageIDRussianMoldova = 2073,
        msoLanguageIDRussian = 1049,
        msoLanguageIDSamiLappish = 1083,
        msoLanguageIDSanskrit = 1103,
        msoLanguageIDSepedi = 1132,
        msoLanguageIDSerbianBosniaHerzegovinaCyrillic = 7194,
        msoLanguageIDSerbianBosniaHerzegovinaLatin = 6170,
        msoLanguageIDSerbianCyrillic = 3098,
        msoLanguageIDSerbianLatin = 2074,
        /// <summary>
        /// This member and msoLanguageIDSutu further down share 1072, so they compare equal and a
        /// switch can handle only one of them.
        /// </summary>
        msoLanguageIDSesotho = 1072,
        msoLanguageIDSindhi = 1113,
        msoLanguageIDSindhiPakistan = 2137,
        msoLanguageIDSinhalese = 1115,
        msoLanguageIDSlovak = 1051,
        msoLanguageIDSlovenian = 1060,
        msoLanguageIDSomali = 1143,
        msoLanguageIDSorbian = 1070,
        msoLanguageIDSpanishArgentina = 11274,
        msoLanguageIDSpanishBolivia = 16394,
        msoLanguageIDSpanishChile = 13322,
        msoLanguageIDSpanishColombia = 9226,
        msoLanguageIDSpanishCostaRica = 5130,
        msoLanguageIDSpanishDominicanRepublic = 7178,
        msoLanguageIDSpanishEcuador = 12298,
        msoLanguageIDSpanishElSalvador = 17418,
        msoLanguageIDSpanishGuatemala = 4106,
        msoLanguageIDSpanishHonduras = 18442,
        msoLanguageIDMexicanSpanish = 2058,
        msoLanguageIDSpanishNicaragua = 19466,
        msoLanguageIDSpanishPanama = 6154,
        msoLanguageIDSpanishParaguay = 15370,
        msoLanguageIDSpanishPeru = 10250,
        msoLanguageIDSpanishPuertoRico = 20490,
        /// <summary>
        /// 3082 = 3 * 1024 + 10 shares primary 10 with msoLanguageIDSpanish at 1034 = 1024 + 10,
        /// and differs only in its sublanguage of 3.
        /// </summary>
        msoLanguageIDSpanishModernSort = 3082,
        msoLanguageIDSpanish = 1034,
        msoLanguageIDSpanishUruguay = 14346,
        msoLanguageIDSpanishVenezuela = 8202,
        msoLanguageIDSutu = 1072,
        msoLanguageIDSwahili = 1089,
        msoLanguageIDSwedishFinland = 2077,
        msoLanguageIDSwedish = 1053,
        msoLanguageIDSyriac = 1114,
        msoLanguageIDTajik = 1064,
        msoLanguageIDTamil = 1097,
        msoLanguageIDTamazight = 1119,
        msoLanguageIDTamazightLatin = 2143,
        msoLanguageIDTatar = 1092,
        msoLanguageIDTelugu = 1098,
        msoLanguageIDThai = 1054,
        msoLanguageIDTibetan = 1105,
        msoLanguageIDTigrignaEthiopic = 1139,
        msoLanguageIDTigrignaEritrea = 2163,
        msoLanguageIDTsonga = 1073,
        msoLanguageIDTswana = 1074,
        msoLanguageIDTurkish = 1055,
        msoLanguageIDTurkmen = 1090,
        msoLanguageIDUkrainian = 1058,
        msoLanguageIDUrdu = 1056,
        msoLanguageIDUzbekCyrillic = 2115,
        msoLanguageIDUzbekLatin = 1091,
        msoLanguageIDVenda = 1075,
        msoLanguageIDVietnamese = 1066,
        msoLanguageIDWelsh = 1106,
        msoLanguageIDXhosa = 1076,
        msoLanguageIDYi = 1144,
        msoLanguageIDYiddish = 1085,
        msoLanguageIDYoruba = 1130,
        msoLanguageIDZulu = 1077,
    }
    [TypeLibType(16)]
    internal enum MsoLanguageIDHidden {
        msoLanguageIDChineseHongKong = 3076,
        msoLanguageIDChineseMacao = 5124,
        msoLanguageIDEnglishTrinidad = 11273,
    }
    [TypeLibType(16)]
    internal enum MsoLastModified {
        msoLastModifiedYesterday = 1,
        msoLastModifiedToday = 2,
        msoLastModifiedLastWeek = 3,
        msoLastModifiedThisWeek = 4,
        msoLastModifiedLastMonth = 5,
        msoLastModifiedThisMonth = 6,
        msoLastModifiedAnyTime = 7,
    }
    internal enum MsoLineStyle {
        msoLineStyleMixed = -2,
        msoLineSingle = 1,
        msoLineThinThin = 2,
        msoLineThinThick = 3,
        msoLineThickThin = 4,
        msoLineThickBetweenThin = 5,
    }
    internal enum MsoMenuAnimation {
        msoMenuAnimationNone = 0,
        msoMenuAnimationRandom = 1,
        msoMenuAnimationUnfold = 2,
        msoMenuAnimationSlide = 3,
    }
    /// <summary>
    /// Unknown is 0, so an unassigned value of this type reads as msoMetaPropertyTypeUnknown.
    /// </summary>
    internal enum MsoMetaPropertyType {
        msoMetaPropertyTypeUnknown = 0,
        msoMetaPropertyTypeBoolean = 1,
        msoMetaPropertyTypeChoice = 2,
        msoMetaPropertyTypeCalculated = 3,
        msoMetaPropertyTypeComputed = 4,
        msoMetaPropertyTypeCurrency = 5,
        msoMetaPropertyTypeDateTime = 6,
        msoMetaPropertyTypeFillInChoice = 7,
        msoMetaPropertyTypeGuid = 8,
        msoMetaPropertyTypeInteger = 9,
        msoMetaPropertyTypeLookup = 10,
        msoMetaPropertyTypeMultiChoiceLookup = 11,
        msoMetaPropertyTypeMultiChoice = 12,
        msoMetaPropertyTypeMultiChoiceFillIn = 13,
        msoMetaPropertyTypeNote = 14,
        msoMetaPropertyTypeNumber = 15,
        msoMetaPropertyTypeText = 16,
        msoMetaPropertyTypeUrl = 17,
        msoMetaPropertyTypeUser = 18,
        msoMetaPropertyTypeUserMulti = 19,
        msoMetaPropertyTypeBusinessData = 20,
        /// <summary>
        /// 21 is one past the last real member and equals the count of the members 0 through 20
        /// before it.
        /// </summary>
        msoMetaPropertyTypeMax = 21,
    }
    /// <summary>
    /// 32768 is one above short.MaxValue (32767), so it does not fit in a 16-bit signed integer.
    /// -2147483648 is int.MinValue, the lowest value the enum's int base type can hold.
    /// </summary>
    internal enum MsoMixedType {
        msoIntegerMixed = 32768,
        msoSingleMixed = -2147483648,
    }
    internal enum MsoModeType {
        msoModeModal = 0,
        msoModeAutoDown = 1,
        msoModeModeless = 2,
    }
    /// <summary>
    /// Every member is negative, from -4 to -1, so the default value 0 matches none of them.
    /// </summary>
    internal enum MsoMoveRow {
        msoMoveRowFirst = -4,
        msoMoveRowPrev = -3,
        msoMoveRowNext = -2,
        msoMoveRowNbr = -1,
    }
    /// <summary>
    /// None is -1 and the groups run 0 through 5 with no gaps, so 0 &lt;= v &lt;= 5 accepts every
    /// group and rejects None.
    /// </summary>
    internal enum MsoOLEMenuGroup {
        msoOLEMenuGroupNone = -1,
        msoOLEMenuGroupFile = 0,
        msoOLEMenuGroupEdit = 1,
        msoOLEMenuGroupContainer = 2,
        msoOLEMenuGroupObject = 3,
        msoOLEMenuGroupWindow = 4,
        msoOLEMenuGroupHelp = 5,
    }
    internal enum MsoOrgChartLayoutType {
        msoOrgChartLayoutMixed = -2,
        msoOrgChartLayoutStandard = 1,
        msoOrgChartLayoutBothHanging = 2,
        msoOrgChartLayoutLeftHanging = 3,
        msoOrgChartLayoutRightHanging = 4,
    }
    /// <summary>
    /// Only Mixed and Vertical are named; any other value, including 0, prints as a number.
    /// </summary>
    internal enum MsoOrgChartOrientation {
        msoOrgChartOrientationMixed = -2,
        msoOrgChartOrientationVertical = 1,
    }
    internal enum MsoOrientation {
        msoOrientationMixed = -2,
        msoOrientationHorizontal = 1,
        msoOrientationVertical = 2,
    }
    /// <summary>
    /// Unlike MsoPresetTextEffect, each numbered name here equals its value: msoPathType3 is 3.
    /// </summary>
    internal enum MsoPathFormat {
        msoPathTypeMixed = -2,
        msoPathTypeNone = 0,
        msoPathType1 = 1,
        msoPathType2 = 2,
        msoPathType3 = 3,
        msoPathType4 = 4,
    }
    internal enum MsoPictureColorType {
        msoPictureMixed = -2,
        msoPictureAutomatic = 1,
        msoPictureGrayscale = 2,
        msoPictureBlackAndWhite = 3,
        msoPictureWatermark = 4,
    }
    internal enum MsoPresetLightingSoftness {
        msoPresetLightingSoftnessMixed = -2,
        msoLightingDim = 1,
        msoLightingNormal = 2,
        msoLightingBright = 3,
    }
    /// <summary>
    /// Names are numbered from 1 but values from 0, so msoTextEffectN equals N - 1. For example,
    /// msoTextEffect10 is 9, and casting a 1-based effect number straight to this type selects the
    /// next effect instead.
    /// </summary>
    internal enum MsoPresetTextEffect {
        msoTextEffectMixed = -2,
        /// <summary>
        /// msoTextEffect1 is 0, the default value, so an unassigned field of this type reads as the
        /// first effect and never as Mixed.
        /// </summary>
        msoTextEffect1 = 0,
        msoTextEffect2 = 1,
        msoTextEffect3 = 2,
        msoTextEffect4 = 3,
        msoTextEffect5 = 4,
        msoTextEffect6 = 5,
        msoTextEffect7 = 6,
        msoTextEffect8 = 7,
        msoTextEffect9 = 8,
        msoTextEffect10 = 9,
        msoTextEffect11 = 10,
        msoTextEffect12 = 11,
        msoTextEffect13 = 12,
        msoTextEffect14 = 13,
        msoTextEffect15 = 14,
        msoTextEffect16 = 15,
        msoTextEffect17 = 16,
        msoTextEffect18 = 17,
        msoTextEffect19 = 18,
        msoTextEffect20 = 19,
        msoTextEffect21 = 20,
        msoTextEffect22 = 21,
        msoTextEffect23 = 22,
        msoTextEffect24 = 23,
        msoTextEffect25 = 24,
        msoTextEffect26 = 25,
        msoTextEffect27 = 26,
        msoTextEffect28 = 27,
        msoTextEffect29 = 28,
        msoTextEffect30 = 29,
    }
}
