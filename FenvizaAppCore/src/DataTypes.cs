namespace Fenviza.AppCore
{
    /// <summary>
    /// Keys of the values IDataModule stores; the name of each member is the stored key, so one
    /// datum has one member.
    /// </summary>
    public enum DataTypes
    {
        // Session: the login token, the push token and whether pushes are on (PushStatusTypes).
        Token,
        PushToken,
        PushStatus,
        SessionId,
        AccountCode,
        AccountCodeDateTime,
        // Account state (its AccountStateTypes name) and the ban reason, read by the preloader.
        State,
        BanReason,
        // Settings: the server (ServerTypes name) and the language (LocalizeTypes name).
        Server,
        Localize,
        // Ids of the current delivery address and of the current bank card.
        BaseAddressId,
        BaseBankCardId,
        // The delivery address chosen on the map before it is saved to the account (before login).
        TempStreet,
        TempLatitude,
        TempLongitude,
        TempApartment,
        TempFloor,
        TempEntrance,
        TempIntercom,
        TempAddressComment,
        // The order comment and the downloaded pick-up point hints.
        CommentOrder,
        PickUpPointsHints
    }
}
