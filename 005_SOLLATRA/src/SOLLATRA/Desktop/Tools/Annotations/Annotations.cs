/*
 * Declares enums for annotation attributes. Three of the four are [Flags], so their values combine
 * bitwise.
 */
using System;

namespace SOLLATRA.Desktop.Tools.Annotations
{
    [Flags]
    public enum CollectionAccessType
    {
        None = 0,
        Read = 0x1,
        ModifyExistingContent = 0x2,
        /// <summary>
        /// Sets bits 0x2 and 0x4, so its value is 6 and it includes ModifyExistingContent.
        /// </summary>
        UpdatedContent = ModifyExistingContent | 0x4,
    }

    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3,
    }

    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Combines 1, 2 and 4 into 7, leaving out InstantiatedNoFixedConstructorSignature (8).
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8,
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
