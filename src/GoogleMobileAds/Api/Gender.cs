namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the value for the following ad request qualifier: gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Specifies that the user's gender is unknown.
        /// </summary>
        Unknown = 0, // kGADGenderUnknown

        /// <summary>
        /// Specifies that the user's gender is male.
        /// </summary>
        Male = 1, // kGADGenderMale

        /// <summary>
        /// Specifies that the user's gender is female.
        /// </summary>
        Female = 2, // kGADGenderFemale
    }
}
