namespace GoogleMobileAds.Api
{
    ///<Summary>
    /// Enum specifying the positioning of an ad when it is created.
    ///</Summary>
    public enum AdPosition
    {
        ///<Summary>Specifies that an ad should be positioned at the top of the screen.</Summary>
        Top = 0,
        
        ///<Summary>Specifies that an ad should be positioned at the bottom of the screen.</Summary>
        Bottom = 1,
        
        ///<Summary>Specifies that an ad should be positioned at the top left of the screen.</Summary>
        TopLeft = 2,
        
        ///<Summary>Specifies that an ad should be positioned at the top right of the screen.</Summary>
        TopRight = 3,
        
        ///<Summary>Specifies that an ad should be positioned at the bottom left of the screen.</Summary>
        BottomLeft = 4,
        
        ///<Summary>Specifies that an ad should be positioned at the bottom right of the screen.</Summary>
        BottomRight = 5,
    }
}
