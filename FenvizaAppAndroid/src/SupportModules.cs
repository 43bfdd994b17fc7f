/*
 * Picks the user's current address and bank card. Each method loads the saved list, reads a stored
 * base id from the data module, and falls back to the first list entry when that id is missing or
 * not in the list. It then writes the chosen id back and returns the matching item. With no saved
 * addresses, the address is built from temporary street and coordinate values instead.
 */
using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    public class SupportModules
    {
        public static async Task<AddressItem> GetCurrentAddressAsync()
        {
            var addresses = await AndroidState.Instance.AddressesModule.GetAddressesAsync();

            if (addresses.Count == 0)
            {
                // Если адресов нет, то беру из временного хранилища
                var tempStreet = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempStreet);
                var latitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLatitude);
                var longitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLongitude);

                // All three temporary values must be present. Otherwise the result is an address
                // with an empty street and zero coordinates, stored as strings.
                if (string.IsNullOrEmpty(tempStreet) || string.IsNullOrEmpty(latitude) || string.IsNullOrEmpty(longitude)) 
                    return new AddressItem
                    {
                        Street = string.Empty,
                        Latitude = 0d.ToString(),
                        Longitude = 0d.ToString()
                    };

                return new AddressItem
                {
                    Street = tempStreet,
                    Latitude = latitude,
                    Longitude = longitude
                };
            }

            int baseAddressId = -1;
            var addressValue = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BaseAddressId);

            if (!string.IsNullOrEmpty(addressValue))
            {
                // A stored value that is not an integer makes int.Parse throw.
                baseAddressId = int.Parse(addressValue);
            }

            if (string.IsNullOrEmpty(addressValue))
            {
                baseAddressId = addresses.FirstOrDefault().Id;
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, baseAddressId.ToString());
            }

            // A stored id that no longer matches any address is replaced. For addresses 5 and 8
            // and stored id 3, id 5 is saved and address 5 is returned.
            if (addresses.Count(x => x.Id == baseAddressId) == 0)
            {
                baseAddressId = addresses.FirstOrDefault().Id;
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, baseAddressId.ToString());
            }

            return addresses.FirstOrDefault(x => x.Id == baseAddressId);
        }

        public static async Task<BankCardItem> GetCurrentBankCardAsync()
        {
            var bankCards = await AndroidState.Instance.BankCardsModule.GetBankCardsAsync();
            int baseBankCardId = -1;
            var legalAddressIdValue = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BaseBankCardId);

            // With no cards, a default BankCardItem is returned and the stored id is left
            // untouched.
            if (bankCards.Count == 0)
                return new BankCardItem();

            if (!string.IsNullOrEmpty(legalAddressIdValue))
            {
                baseBankCardId = int.Parse(legalAddressIdValue);
            }

            if (string.IsNullOrEmpty(legalAddressIdValue) && bankCards.Count > 0)
            {
                baseBankCardId = bankCards.FirstOrDefault().Id;
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseBankCardId, baseBankCardId.ToString());
            }


            if (bankCards.Count(x => x.Id == baseBankCardId) == 0 && bankCards.Count > 0)
            {
                baseBankCardId = bankCards.FirstOrDefault().Id;
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseBankCardId, baseBankCardId.ToString());
            }

            return bankCards.FirstOrDefault(x => x.Id == baseBankCardId);
        }
    }
}
