/*
 * Validates payment card input and builds an encrypted card cryptogram through a lazily created
 * singleton. The cryptogram concatenates a fixed "01" prefix, the first six and last four card
 * digits, the expiry reordered to year then month, a key version, and Base64 of the RSA-encrypted
 * card details. The validators strip non-digit characters before checking lengths and the card
 * checksum. The payment-system lookup picks a type from the leading digits. The card methods each
 * catch exceptions and return an empty or negative result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Util;
using Fenviza.AppCore;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto;

namespace Fenviza.AppAndroid
{
    public class AndroidCloudPaymentsModule: ICloudPaymentsModule
    {
        /// <summary>
        /// Key version written into the cryptogram just before the encrypted part.
        /// </summary>
        private const string VERSION_KEY = "04";

        /// <summary>
        /// Base64 of an X.509 public key, decoded in GetCardCryptogram into the RSA key used for
        /// encryption.
        /// </summary>
        private const string PUBLIC_KEY = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEArBZ1NNjvszen6BNWsgyDUJvDUZDtvR4jKNQtEwW1iW7hqJr0TdD8hgTxw3DfH+Hi/7ZjSNdH5EfChvgVW9wtTxrvUXCOyJndReq7qNMo94lHpoSIVW82dp4rcDB4kU+q+ekh5rj9Oj6EReCTuXr3foLLBVpH0/z1vtgcCfQzsLlGkSTwgLqASTUsuzfI8viVUbxE1a+600hN0uBh/CYKoMnCp/EhxV8g7eUmNsWjZyiUrV8AA/5DgZUCB+jqGQT/Dhc8e21tAkQ3qan/jQ5i/QYocA/4jW3WQAldMLj0PA36kINEbuDKq8qRh25v+k4qyjb7Xp4W2DywmNtG3Q20MQIDAQAB";
        private static readonly object _syncInstance = new object();

        private static ICloudPaymentsModule _instance;

        private AndroidCloudPaymentsModule() {}

        public static ICloudPaymentsModule Instance
        {
            get
            {
                lock (_syncInstance) return _instance ?? (_instance = new AndroidCloudPaymentsModule());
            }
        }

        public IModule StartModule()
        {
            return Instance;
        }

        public string GetCardCryptogram(string cardNumber, string cardExp, string cardCvv, string publicId)
        {
            try
            {
                // Java String.Substring takes start and end indices, not a length, so the
                // last-four call spans from length minus 4 to length. A number shorter than six
                // characters throws, and the method returns an empty string.
                var cardFirstSix = (new Java.Lang.String(cardNumber)).Substring(0, 6).ToString();
                var cardLastFour = (new Java.Lang.String(cardNumber)).Substring(new Java.Lang.String(cardNumber).Length() - 4, new Java.Lang.String(cardNumber).Length()).ToString();

                var cardFirstSixLastFour = cardFirstSix + cardLastFour;
                // Expects four digits as month then year and swaps the halves, e.g. "0927" becomes
                // "2709".
                cardExp = (new Java.Lang.String(cardExp)).Substring(2, 4).ToString() + (new Java.Lang.String(cardExp)).Substring(0, 2).ToString();

                // The full card number, reordered expiry, CVV and publicId are joined with '@',
                // e.g. "4111111111111111@2709@123@id".
                string plaintext = $"{cardNumber}@{cardExp}@{cardCvv}@{publicId}";

                var bytesToEncrypt = Encoding.ASCII.GetBytes(plaintext);

                Cipher cipher = Cipher.GetInstance("RSA/ECB/PKCS1Padding");

                var keySpecPublic = new X509EncodedKeySpec(Android.Util.Base64.Decode(Encoding.UTF8.GetBytes(PUBLIC_KEY), Base64Flags.Default));
   
                IPublicKey kf = KeyFactory.GetInstance("RSA").GeneratePublic(keySpecPublic);
                // PKCS#1 v1.5 padding uses this random source, so encrypting the same plaintext
                // twice gives different bytes.
                cipher.Init(CipherMode.EncryptMode, kf, new SecureRandom());

                var encodedBytes = cipher.DoFinal(bytesToEncrypt);

                // Base64Flags.Default inserts line breaks every 76 characters. Splitting on "\n"
                // and joining the pieces yields one line, e.g. "01" + "411111" + "1111" + "2709" +
                // "04" + Base64 text.
                List<string> ss = ("01" + cardFirstSixLastFour + cardExp + VERSION_KEY + Android.Util.Base64.EncodeToString(encodedBytes, Base64Flags.Default)).Split("\n").ToList<string>();

                var ret = string.Empty;

                foreach (var s in ss)
                {
                    ret += s;
                }

                return ret;
            }
            catch(Exception e)
            {
                // Any failure, such as a short card number or an expiry that is too short, gives
                // an empty string.
                return string.Empty;
            }
        }

        public bool IsValidCardNumber(string cardNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(cardNumber)) return false;

                if (cardNumber.Length == 0) return false;

                // Separators are dropped, so "4111 1111 1111 1111" is checked the same as the bare
                // digits.
                var input = string.Concat(cardNumber.Where(x => Char.IsDigit(x)));

                if (string.IsNullOrEmpty(input)) return false;

                if(input.Length != 16) return false;

                int sum = 0;

                // This is the Luhn checksum for 16 digits. Walking pairs from the left, the first
                // digit of each pair is doubled (minus 9 if over 9) and the second is added
                // unchanged, which doubles the same digits Luhn doubles counting from the right.
                // For example, 4111111111111111 gives doubled 8 + 7×2 = 22, plain 8, sum 30, which
                // is valid.
                for (var i = 0; i < input.Length; i = i + 2)
                {
                    var j = 2 * int.Parse(input.Substring(i, 1));

                    if (j > 9) j = j - 9;

                    sum = sum + j;

                    sum = sum + int.Parse(input.Substring(i + 1, 1));
                }

                return sum % 10 == 0;
            }
            catch(Exception e)
            {
                return false;
            }
        }

        public bool IsValidMonthYear(string monthYear)
        {
            try
            {
                if (string.IsNullOrEmpty(monthYear)) return false;

                // Five characters are required, as in "09/27". After removing '/' and non-digits,
                // four digits must remain.
                if(monthYear.Length != 5) return false;

                var monthYearValue = string.Concat(monthYear.Replace("/","").Where(x => Char.IsDigit(x)));

                if (string.IsNullOrEmpty(monthYearValue)) return false;

                if (monthYearValue.Length != 4) return false;

                var month = monthYearValue.Substring(0, 2);
                var year = monthYearValue.Substring(2, 2);

                int nMonth = int.Parse(month);
                int nYear = int.Parse(year);

                // Only the month is range-checked, and any two-digit year passes.
                if (nMonth < 1 || nMonth > 12) return false;

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool IsValidCvc(string cvc)
        {
            try
            {
                if (string.IsNullOrEmpty(cvc)) return false;

                var input = string.Concat(cvc.Where(x => Char.IsDigit(x)));

                if (string.IsNullOrEmpty(input)) return false;

                // After stripping non-digits, exactly three digits are needed, so four-digit codes
                // return false.
                return input.Length == 3;
            }
            catch(Exception e)
            {
                return false;
            }  
        }

        public PaymentSystemsTypes GetCardPaymentSystemsType(string cardNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(cardNumber))
                    return PaymentSystemsTypes.None;

                var input = string.Concat(cardNumber.Where(x => Char.IsDigit(x)));

                if (string.IsNullOrEmpty(input))
                    return PaymentSystemsTypes.None;

                // Checks run from one leading digit to two to four and return on the first match.
                // A leading 4 or 6 decides at once; "5512…" gives MasterCard.
                int nFirstChar = int.Parse(input.Substring(0, 1));

                if (nFirstChar == 4)
                {
                    return PaymentSystemsTypes.Visa;
                }

                if (nFirstChar == 6)
                {
                    return PaymentSystemsTypes.Maestro;
                }

                // A one-digit input such as "5" cannot be classified yet and gives None.
                if (input.Length < 2) return PaymentSystemsTypes.None;

                var nFirstChars = int.Parse(input.Substring(0, 2));

                if (nFirstChars == 50)
                {
                    return PaymentSystemsTypes.Maestro;
                }

                if (nFirstChars >= 56 && nFirstChars <= 58)
                {
                    return PaymentSystemsTypes.Maestro;
                }

                if (nFirstChars >= 51 && nFirstChars <= 55)
                {
                    return PaymentSystemsTypes.MasterCard;
                }

                if (input.Length < 4) return PaymentSystemsTypes.None;

                var nFourFirstChars = int.Parse(input.Substring(0, 4));

                // Only numbers starting with 2 reach this point with a possible match. 2200–2204
                // give MIR and 2221–2720 give MasterCard, while values between, such as 2210, give
                // None.
                if (nFourFirstChars >= 2200 && nFourFirstChars <= 2204)
                {
                    return PaymentSystemsTypes.MIR;
                }

                if (nFourFirstChars >= 2221 && nFourFirstChars <= 2720)
                {
                    return PaymentSystemsTypes.MasterCard;
                }

                return PaymentSystemsTypes.None;
            }
            catch(Exception e)
            {
                return PaymentSystemsTypes.None;
            }
           
        }

        public void Dispose()
        {
            
        }
    }
}
