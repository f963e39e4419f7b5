/*
 * Enumerates 83 web content categories with explicit values 0 to 82, each tagged with a
 * localized-description key formed as "s_lbl_" plus the member name. The Export attribute ORs four
 * destinations together, so this type goes to UI_TR8M and UI_TR14 as well as UI_TR12 and UI_TR13.
 * Every value is written out, so reordering the members keeps their numbers. Renaming or
 * renumbering a member changes whatever stores or compares its value.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    ///     Represents the list of categories that are supported by the webroot service.
    ///     Note: Here the values associated with description represent the resource ids.
    /// </summary>
    [Export(ExportDestinations.UI_TR8M | ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13 | ExportDestinations.UI_TR14)]
    public enum WebrootCategory
    {
        /// <summary>
        /// Abortion is 0, which makes it default(WebrootCategory). An unassigned field therefore
        /// reads as Abortion, not as Uncategorized (77).
        /// </summary>
        [LocalizedDescription("s_lbl_Abortion")]
        Abortion = 0,

        /// <summary>
        /// AbortionProChoice (1) and AbortionProLife (2) are values of their own, separate from the
        /// general Abortion (0). Holding one of the three does not imply the others.
        /// </summary>
        [LocalizedDescription("s_lbl_AbortionProChoice")]
        AbortionProChoice = 1,

        [LocalizedDescription("s_lbl_AbortionProLife")]
        AbortionProLife = 2,

        [LocalizedDescription("s_lbl_AbusedDrugs")]
        AbusedDrugs = 3,

        [LocalizedDescription("s_lbl_AdultAndPornography")]
        AdultAndPornography = 4,

        /// <summary>
        /// The numbering is mostly alphabetical but not strictly so. Auctions is 5 while
        /// AlcoholAndTobacco is 6, and BusinessAndEconomy is 7 before BotNets at 8, so sorting by
        /// value and sorting by name give different orders.
        /// </summary>
        [LocalizedDescription("s_lbl_Auctions")]
        Auctions = 5,

        [LocalizedDescription("s_lbl_AlcoholAndTobacco")]
        AlcoholAndTobacco = 6,

        [LocalizedDescription("s_lbl_BusinessAndEconomy")]
        BusinessAndEconomy = 7,

        /// <summary>
        /// BotNets (8), MalwareSites (40), PhishingAndOtherFrauds (55) and SpywareAndAdware (71)
        /// are scattered through the alphabetical numbering rather than grouped, so no contiguous
        /// value range isolates them.
        /// </summary>
        [LocalizedDescription("s_lbl_BotNets")]
        BotNets = 8,

        [LocalizedDescription("s_lbl_ComputerAndInternetInfo")]
        ComputerAndInternetInfo = 9,

        [LocalizedDescription("s_lbl_ComputerAndInternetSecurity")]
        ComputerAndInternetSecurity = 10,

        [LocalizedDescription("s_lbl_ComputerNews")]
        ComputerNews = 11,

        /// <summary>
        /// ConfirmedSPAMSources (12), SPAMURLs (69) and UnconfirmedSPAMSources (78) are three
        /// distinct values, so a test for any spam category has to check all three.
        /// </summary>
        [LocalizedDescription("s_lbl_ConfirmedSPAMSources")]
        ConfirmedSPAMSources = 12,

        [LocalizedDescription("s_lbl_ContentDeliveryNetworks")]
        ContentDeliveryNetworks = 13,

        [LocalizedDescription("s_lbl_CultAndOccult")]
        CultAndOccult = 14,

        [LocalizedDescription("s_lbl_Dating")]
        Dating = 15,

        [LocalizedDescription("s_lbl_DeadSites")]
        DeadSites = 16,

        [LocalizedDescription("s_lbl_DynamicallyGeneratedContent")]
        DynamicallyGeneratedContent = 17,

        [LocalizedDescription("s_lbl_EducationalInstitutions")]
        EducationalInstitutions = 18,

        [LocalizedDescription("s_lbl_EntertainmentAndArts")]
        EntertainmentAndArts = 19,

        [LocalizedDescription("s_lbl_FashionAndBeauty")]
        FashionAndBeauty = 20,

        [LocalizedDescription("s_lbl_FinancialServices")]
        FinancialServices = 21,

        [LocalizedDescription("s_lbl_Gambling")]
        Gambling = 22,

        [LocalizedDescription("s_lbl_Games")]
        Games = 23,

        [LocalizedDescription("s_lbl_Government")]
        Government = 24,

        [LocalizedDescription("s_lbl_Hacking")]
        Hacking = 25,

        [LocalizedDescription("s_lbl_HealthAndMedicine")]
        HealthAndMedicine = 26,

        [LocalizedDescription("s_lbl_HomeAndGarden")]
        HomeAndGarden = 27,

        [LocalizedDescription("s_lbl_HuntingAndFishing")]
        HuntingAndFishing = 28,

        [LocalizedDescription("s_lbl_ImageAndVideoSearch")]
        ImageAndVideoSearch = 29,

        [LocalizedDescription("s_lbl_IMClient")]
        IMClient = 30,

        [LocalizedDescription("s_lbl_IndividualStockAdviceAndTools")]
        IndividualStockAdviceAndTools = 31,

        [LocalizedDescription("s_lbl_InternetCommunications")]
        InternetCommunications = 32,

        [LocalizedDescription("s_lbl_InternetPortals")]
        InternetPortals = 33,

        [LocalizedDescription("s_lbl_InternetTelephonyClient")]
        InternetTelephonyClient = 34,

        [LocalizedDescription("s_lbl_JobSearch")]
        JobSearch = 35,

        [LocalizedDescription("s_lbl_KeyloggersAndMonitoring")]
        KeyloggersAndMonitoring = 36,

        [LocalizedDescription("s_lbl_Kids")]
        Kids = 37,

        [LocalizedDescription("s_lbl_Legal")]
        Legal = 38,

        [LocalizedDescription("s_lbl_LocalInformation")]
        LocalInformation = 39,

        [LocalizedDescription("s_lbl_MalwareSites")]
        MalwareSites = 40,

        [LocalizedDescription("s_lbl_Marijuana")]
        Marijuana = 41,

        [LocalizedDescription("s_lbl_Military")]
        Military = 42,

        [LocalizedDescription("s_lbl_MotorVehicles")]
        MotorVehicles = 43,

        [LocalizedDescription("s_lbl_Music")]
        Music = 44,

        [LocalizedDescription("s_lbl_NewsAndMedia")]
        NewsAndMedia = 45,

        /// <summary>
        /// Nudity (46) is a separate value from AdultAndPornography (4) and
        /// SwimsuitsAndIntimateApparel (73). A set holding one of them does not include the others.
        /// </summary>
        [LocalizedDescription("s_lbl_Nudity")]
        Nudity = 46,

        [LocalizedDescription("s_lbl_OnlineGreetingCards")]
        OnlineGreetingCards = 47,

        /// <summary>
        /// OpenHTTPProxies (48) and ProxyAvoidanceAndAnonymizers (57) are distinct, non-adjacent
        /// values, so each has to be listed on its own wherever both are meant.
        /// </summary>
        [LocalizedDescription("s_lbl_OpenHTTPProxies")]
        OpenHTTPProxies = 48,

        [LocalizedDescription("s_lbl_ParkedDomains")]
        ParkedDomains = 49,

        /// <summary>
        /// PaytoSurf and PeertoPeer keep a lower-case "to" in both the member name and the key, so
        /// a key built from the member name still matches exactly.
        /// </summary>
        [LocalizedDescription("s_lbl_PaytoSurf")]
        PaytoSurf = 50,

        [LocalizedDescription("s_lbl_PeertoPeer")]
        PeertoPeer = 51,

        [LocalizedDescription("s_lbl_PersonalSitesAndBlogs")]
        PersonalSitesAndBlogs = 52,

        [LocalizedDescription("s_lbl_PersonalStorage")]
        PersonalStorage = 53,

        [LocalizedDescription("s_lbl_PhilosophyAndPoliticalAdvocacy")]
        PhilosophyAndPoliticalAdvocacy = 54,

        [LocalizedDescription("s_lbl_PhishingAndOtherFrauds")]
        PhishingAndOtherFrauds = 55,

        [LocalizedDescription("s_lbl_PrivateIPAddresses")]
        PrivateIPAddresses = 56,

        [LocalizedDescription("s_lbl_ProxyAvoidanceAndAnonymizers")]
        ProxyAvoidanceAndAnonymizers = 57,

        [LocalizedDescription("s_lbl_Questionable")]
        Questionable = 58,

        [LocalizedDescription("s_lbl_RealEstate")]
        RealEstate = 59,

        [LocalizedDescription("s_lbl_RecreationAndHobbies")]
        RecreationAndHobbies = 60,

        [LocalizedDescription("s_lbl_ReferenceAndResearch")]
        ReferenceAndResearch = 61,

        [LocalizedDescription("s_lbl_Religion")]
        Religion = 62,

        [LocalizedDescription("s_lbl_SearchEngines")]
        SearchEngines = 63,

        [LocalizedDescription("s_lbl_SexEducation")]
        SexEducation = 64,

        [LocalizedDescription("s_lbl_SharewareAndFreeware")]
        SharewareAndFreeware = 65,

        [LocalizedDescription("s_lbl_Shopping")]
        Shopping = 66,

        [LocalizedDescription("s_lbl_SocialNetworking")]
        SocialNetworking = 67,

        [LocalizedDescription("s_lbl_Society")]
        Society = 68,

        [LocalizedDescription("s_lbl_SPAMURLs")]
        SPAMURLs = 69,

        [LocalizedDescription("s_lbl_Sports")]
        Sports = 70,

        [LocalizedDescription("s_lbl_SpywareAndAdware")]
        SpywareAndAdware = 71,

        [LocalizedDescription("s_lbl_StreamingMedia")]
        StreamingMedia = 72,

        [LocalizedDescription("s_lbl_SwimsuitsAndIntimateApparel")]
        SwimsuitsAndIntimateApparel = 73,

        [LocalizedDescription("s_lbl_TrainingAndTools")]
        TrainingAndTools = 74,

        [LocalizedDescription("s_lbl_Translation")]
        Translation = 75,

        [LocalizedDescription("s_lbl_Travel")]
        Travel = 76,

        /// <summary>
        /// Uncategorized is an ordinary member at 77, not the zero value. Code that needs it as a
        /// fallback has to assign it explicitly.
        /// </summary>
        [LocalizedDescription("s_lbl_Uncategorized")]
        Uncategorized = 77,

        [LocalizedDescription("s_lbl_UnconfirmedSPAMSources")]
        UnconfirmedSPAMSources = 78,

        [LocalizedDescription("s_lbl_Weapons")]
        Weapons = 79,

        [LocalizedDescription("s_lbl_WebAdvertisements")]
        WebAdvertisements = 80,

        [LocalizedDescription("s_lbl_WebBasedEmail")]
        WebBasedEmail = 81,

        /// <summary>
        /// WebHosting, at 82, is the highest value. With no gaps from 0, a raw integer maps to a
        /// member exactly when it lies between 0 and 82 inclusive.
        /// </summary>
        [LocalizedDescription("s_lbl_WebHosting")]
        WebHosting = 82
    }
}
