/*
 * Binds saved bank cards to RecyclerView rows that show a masked number, a payment-system logo and
 * a marker on the card whose id equals the id passed to the constructor. A tap stores that card's
 * id as the base card through DataModule and calls FragmentModule.OnBankCardsUpdate. A long tap
 * opens a confirmation dialog whose Yes button deletes the card on the server, reloads the list
 * into BankCardsModule and triggers the same update. Click handlers are tracked per holder, so a
 * recycled row does not keep handlers from earlier binds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using AlertDialog = Fenviza.AppAndroid.AlertDialogFenviza;

namespace Fenviza.AppAndroid;

public class BankCardsAdapter : RecyclerView.Adapter
{
	/// <summary>
	/// Id of the card drawn with the default marker. It is set only in the constructor, so a tap
	/// does not change it here.
	/// </summary>
	private int _baseBankCardId;
	/// <summary>
	/// One entry for each holder that has been bound, holding the handlers attached on its last
	/// bind so they can be detached on the next one.
	/// </summary>
	private readonly Dictionary<RecyclerView.ViewHolder, (EventHandler Click, EventHandler<View.LongClickEventArgs> LongClick)> _holderHandlers = new();
	public List<BankCardItem> BankCardsItems { get; set; }
	/// <summary>
	/// A null list counts as empty.
	/// </summary>
	public override int ItemCount => BankCardsItems?.Count ?? 0;

	public BankCardsAdapter(List<BankCardItem> bankCardsItems, int baseBankCardId)
	{
		BankCardsItems = bankCardsItems;
		_baseBankCardId = baseBankCardId;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		View? view = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.BankCardsAdapterItem, parent, false);

		return new BankCardViewHolder(view!);
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		var myHolder = holder as BankCardViewHolder;

		var bankCardItem = BankCardsItems[position];

		var mask = bankCardItem.Mask;
		// Only the last four characters are kept, after a localized prefix: a mask of
		// "1234********5678" shows as the prefix, a space and "5678". Masks shorter than four
		// characters are shown unchanged.
		if (bankCardItem.Mask.Length >= 4)
		{
			mask = Localize.Instance.CurrentLanguage.Shared_Symbol_TwelveMiddleDot + " " + bankCardItem.Mask.Substring(mask.Length - 4, 4);
		}
		myHolder!.BankCardText!.Text = mask;

		myHolder!.IsDefaultBankCardLayout!.Visibility = bankCardItem.Id == _baseBankCardId ? ViewStates.Visible : ViewStates.Invisible;

		PaymentSystemsTypes paymentSystemsType = PaymentSystemsTypes.None;
		// The card type string must match an enum name exactly. Anything else stays None and
		// hides the logo.
		if (Enum.TryParse<PaymentSystemsTypes>(bankCardItem.Type, out PaymentSystemsTypes parsedType))
		{
			paymentSystemsType = parsedType;
		}
		// Unparsed types leave the logo invisible, so the drawable picked for None is never seen.
		myHolder!.PaymentSystemImage!.Visibility = paymentSystemsType == PaymentSystemsTypes.None ? ViewStates.Invisible : ViewStates.Visible;
		myHolder!.PaymentSystemImage!.SetImageResource(paymentSystemsType switch
		{
			PaymentSystemsTypes.MasterCard => Resource.Drawable.MasterCard,
			PaymentSystemsTypes.Maestro => Resource.Drawable.Maestro,
			PaymentSystemsTypes.MIR => Resource.Drawable.Mir,
			PaymentSystemsTypes.Visa => Resource.Drawable.Visa,
			PaymentSystemsTypes.None => Resource.Drawable.MasterCard,
			_ => Resource.Drawable.MasterCard,
		});

		// The handlers from an earlier bind are removed, so a reused holder only reacts for the
		// card it currently shows.
		if (_holderHandlers.TryGetValue(myHolder, out var oldHandlers))
		{
			myHolder.MainLayout!.Click -= oldHandlers.Click;
			myHolder.MainLayout!.LongClick -= oldHandlers.LongClick;
		}
		// Each lambda captures this bind's item, which is why the previous pair has to be removed
		// above.
		EventHandler clickHandler = async (s, e) => await OnClickBankCardAsync(bankCardItem);
		EventHandler<View.LongClickEventArgs> longClickHandler = (s, e) => OnLongClickBankCard(bankCardItem);
		myHolder.MainLayout!.Click += clickHandler;
		myHolder.MainLayout!.LongClick += longClickHandler;
		_holderHandlers[myHolder] = (clickHandler, longClickHandler);
	}

	private async Task OnClickBankCardAsync(BankCardItem bankCardItem)
	{
		// The id is stored as text. This method does not move the adapter's own marker; redrawing
		// is left to OnBankCardsUpdate.
		await AndroidState.Instance.DataModule!.SetDataValueAsync(DataTypes.BaseBankCardId, bankCardItem.Id.ToString());
		AndroidState.Instance.FragmentModule!.OnBankCardsUpdate();
	}

	private void OnLongClickBankCard(BankCardItem bankCardItem)
	{
		var mask = bankCardItem.Mask;
		if (bankCardItem.Mask.Length >= 4)
		{
			// Same last-four rule as the row text, but with four single middle dots as the prefix.
			mask = Localize.Instance.CurrentLanguage.Shared_Symbol_MiddleDot + Localize.Instance.CurrentLanguage.Shared_Symbol_MiddleDot + Localize.Instance.CurrentLanguage.Shared_Symbol_MiddleDot + Localize.Instance.CurrentLanguage.Shared_Symbol_MiddleDot + " " + bankCardItem.Mask.Substring(mask.Length - 4, 4);
		}

		var alertDialog = new AlertDialog
		{
			Title = Localize.Instance.CurrentLanguage.BankCards_DeleteThisBankCard,
			Message = mask,
			IsSetPositiveButton = true,
			PositiveButtonText = Localize.Instance.CurrentLanguage.BankCards_Yes,
			PositiveButtonAction = async () => await DeleteBankCardAsync(bankCardItem),
			IsSetNegativeButton = true,
			NegativeButtonText = Localize.Instance.CurrentLanguage.BankCards_Cancel,
		};
		alertDialog.Show(AndroidState.Instance.AppContext!);
	}

	private async Task DeleteBankCardAsync(BankCardItem bankCardItem)
	{
		// Delete, refetch, store and notify run in order. The list is reloaded from the server
		// rather than edited locally, so BankCardsModule receives what the server holds after the
		// delete.
		await AndroidState.Instance.ConnectorModule!.DeleteBankCardAsync(bankCardItem);
		var bankCards = await AndroidState.Instance.ConnectorModule!.GetBankCardsAsync();
		await AndroidState.Instance.BankCardsModule!.SetBankCardsAsync(bankCards);
		AndroidState.Instance.FragmentModule!.OnBankCardsUpdate();
	}
}
