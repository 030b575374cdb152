/*
 * Declares two enums for fuzzy string comparison: a tolerance level, and the comparison options,
 * each naming a distance or similarity measure except CaseSensitive.
 */
namespace FuzzyString
{
    public enum FuzzyStringComparisonTolerance
    {
        Strong,
        Normal,
        Weak,
        Manual
    }

    public enum FuzzyStringComparisonOptions
    {
        UseHammingDistance,
        UseJaccardDistance,
        UseJaroDistance,
        UseJaroWinklerDistance,
        UseLevenshteinDistance,
        UseLongestCommonSubsequence,
        UseLongestCommonSubstring,
        UseNormalizedLevenshteinDistance,
        UseOverlapCoefficient,
        UseRatcliffObershelpSimilarity,
        UseSorensenDiceDistance,
        UseTanimotoCoefficient,
        /// <summary>
        /// CaseSensitive switches letter-case handling rather than choosing a measure; all members
        /// are numbered implicitly from 0, so inserting one renumbers the ones after it.
        /// </summary>
        CaseSensitive
    }
}
