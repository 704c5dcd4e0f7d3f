/*
 * Six int-backed enumerations, each tagged with a fixed GUID so the type keeps one identity when
 * exposed through COM; every member has an explicit value, so callers depend on those numbers
 * rather than on declaration order.
 */
namespace vbskpro
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;


    /// <summary>
    /// Changing a GUID or a member value changes what existing COM clients built against the type
    /// receive.
    /// </summary>
    [Guid("0B2FB87D-1AEA-49AE-8CEE-08E75E501095")]
    public enum skApplyToConstants : int
    {
        skThisForm = 0,
        skAllForms = 1,
    }

    [Guid("1AF2B478-D655-4B78-9E83-BB6A0944CC74")]
    public enum skBodySkinConstants : int
    {
        skLightGray = 0,
        skMediumGray = 1,
        skLightBlue = 2,
        skBeige = 3,
        skDark = 4,
        skSquareLightGray = 5,
        skSquarePlainGray = 6,
    }

    [Guid("3DF9655D-09CA-44F3-9452-0F6E364F3EDF")]
    public enum skShowElementsConstants : int
    {
        /// <summary>
        /// Declared out of numeric order, so default(skShowElementsConstants) is skNo (0), not
        /// skAutomatic.
        /// </summary>
        skAutomatic = 2,
        skyes = 1,
        skNo = 0,
    }

    [Guid("80E4B141-DE01-4C78-B487-80F465645453")]
    public enum skSkinConstants : int
    {
        skAuto_ReadFromRegistry = 0,
        skBlueSkin = 1,
        skRedSkin = 2,
        skGreenSkin = 3,
        skSquareBlueSkin = 4,
        skDarkSkin = 5,
        skSquarePlainSkin = 6,
        /// <summary>
        /// Values jump from 6 to 98; casting 7 through 97 still compiles but matches no named
        /// member.
        /// </summary>
        skCreateFromPicture = 98,
        skCustomSkin = 99,
    }

    [Guid("AAE6FF7B-0632-46FE-84ED-2E48EF913F41")]
    public enum skSysCommandsConstants : int
    {
        skSysNo = 0,
        skAll = 1,
        skOnlyDisableSkin = 2,
        skOnlyButtonsCommands = 3,
    }

    [Guid("35C10AFA-AEF8-44EE-B49F-1B51B4CC3C98")]
    public enum skTitleBarSkinConstants : int
    {
        skBlue = 0,
        skRed = 1,
        skGreen = 2,
        skSquareBlue = 3,
        skSquarePlain = 4,
    }
}
