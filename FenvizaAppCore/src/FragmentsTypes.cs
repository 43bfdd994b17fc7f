/*
 * Names each app screen. IFragment.FragmentType returns one of these values, and IFragmentModule
 * commits screens by it and reports the current and previous ones. None is listed first, so it has
 * value 0 and is what default(FragmentsTypes) or an unset field holds.
 */
namespace Fenviza.AppCore
{
    public enum FragmentsTypes
    {
        None,
        Preloader,
        MustUpdate,
        Block,
        Home,
        HomeStories,
        Shops,
        ShopsCatalog,
        ShopsProducts,
        ShopsProductsCategories,
        Restaurants,
        RestaurantsProductsCategories,
        Favorites,
        Product,
        Login,
        Account,
        AccountSettings,
        Name,
        Balance,
        CommentOrder,
        PromocodeOrder,
        Addresses,
        AddressEdit,
        BankCards,
        BankCardsNew,
        ThreeDs,
        Map,
        MapManually,
        Basket,
        StoryOrders,
        StoryOrder,
        Search,
        SupportChat,
        DatePicker,
        TimePicker
    }
}
