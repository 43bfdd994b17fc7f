/*
 * Runs a card's 3-D Secure check inside a WebView and registers the card if the check succeeds.
 * CommitAsync posts PaReq, MD (the transaction id) and TermUrl to AcsUrl. When a page finishes at
 * the postback address, LOAD_URL sends the page markup to OnProcessHTML through a JavaScript
 * interface. OnProcessHTML closes the fragment, reads PaRes and TransactionId from the body as
 * JSON and sends them for verification. On success it stores the newly appeared card as the base
 * card and refreshes the card list. OnViewCreated must run before CommitAsync, and AcsUrl, PaReq
 * and TransactionId must be set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Android.Widget;
using Android.Webkit;
using Android.Views;
using Android.OS;

using AndroidX.Fragment.App;

using Google.Android.Material.FloatingActionButton;

using Newtonsoft.Json;

using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
	public class FragmentThreeDs : Fragment, IFragment
	{
		/// <summary>
		/// The issuer page posts its result here as TermUrl; a page finishing at this address,
		/// compared case-insensitively, means the check is over. Its host is read from
		/// FENVIZA_CLOUDPAYMENTS_URI first (with its trailing /).
		/// </summary>
		private static readonly String POST_BACK_URL = (System.Environment.GetEnvironmentVariable("FENVIZA_CLOUDPAYMENTS_URI") ?? "https://demo.cloudpayments.ru/") + "WebFormPost/GetWebViewData";
		/// <summary>
		/// Calls the interface registered as JAVA_SCRIPT_THREE_DS with the html element's inner
		/// markup wrapped in a head tag. OnProcessHTML then searches that string for its body.
		/// </summary>
		private const String LOAD_URL = "javascript:window.JavaScriptThreeDs.processHTML('<head>'+document.getElementsByTagName('html')[0].innerHTML+'</head>');";
		/// <summary>
		/// The same name is used by AddJavascriptInterface, RemoveJavascriptInterface and LOAD_URL,
		/// so all three must stay equal.
		/// </summary>
		private const String JAVA_SCRIPT_THREE_DS = "JavaScriptThreeDs";

		/// <summary>
		/// Guards _instance in both the Instance getter and OnCreate.
		/// </summary>
		private static readonly Object _syncInstance = new();

		private FloatingActionButton _backFloationButton = null;

		private WebView _threeDSWebView = null;

		/// <summary>
		/// The getter creates this lazily. OnCreate fills it only while it is still null, so an
		/// existing instance is kept.
		/// </summary>
		private static FragmentThreeDs _instance = null;

		public FragmentsTypes FragmentType => FragmentsTypes.ThreeDs;
		public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustPan;

		public ShowTypes ShowTopBar => ShowTypes.Hide;
		public ShowTypes ShowBottomBar => ShowTypes.Hide;

		public ShowTypes ShowBackButton => ShowTypes.Hide;
		public ShowTypes ShowSearchButton => ShowTypes.Hide;
		public ShowTypes ShowCallSupportButton => ShowTypes.Hide;
		public ShowTypes ShowAddress => ShowTypes.Hide;
		public ShowTypes ShowTopBarText => ShowTypes.Hide;

		public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.White;
		public Color StatusBarColor => Color.White;

		public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
		public Color NavigationBarColor => Color.White;

		/// <summary>
		/// CommitAsync sets this to Committed, and nothing here resets it.
		/// </summary>
		public CommitStateTypes CommitState { get; private set; }
		public FragmentCreateStateTypes FragmentCreateState { get; private set; }

		/// <summary>
		/// TransactionId, AcsUrl and PaReq are inputs to CommitAsync. PaReq and TransactionId are
		/// URL-encoded into the POST body, which is sent to AcsUrl.
		/// </summary>
		public int TransactionId { get; set; } = 0;
		public string AcsUrl { get; set; }
		public string PaReq { get; set; }
		private FragmentThreeDs() { }

		public static FragmentThreeDs Instance
		{
			get
			{
				lock (_syncInstance)
				{
					return _instance ??= new FragmentThreeDs();
				}
			}
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			lock (_syncInstance)
			{
				_instance ??= this;
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.FragmentThreeDs, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			// Инициализация FloatingActionButton
			_backFloationButton = view?.FindViewById<FloatingActionButton>(Resource.Id.fragmentThreeDs_FloatingActionButton_Back);

			// Инициализация WebView
			_threeDSWebView = view?.FindViewById<WebView>(Resource.Id.fragmentThreeDs_webView);

			// The handler is an async lambda, so BackClickAsync's awaits run after the click event
			// has returned.
			_backFloationButton.Click += async (s, e) =>
			{
				await BackClickAsync();
			};

			FragmentCreateState = FragmentCreateStateTypes.Created;
		}

		/// <summary>
		/// Abandons the check by popping the fragment and then blanking the page. Removing the
		/// interface stops a later page from reaching OnProcessHTML. The user is told the card was
		/// not added.
		/// </summary>
		private async Task BackClickAsync()
		{
			await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();

			_threeDSWebView?.LoadUrl("about:blank");
			_threeDSWebView?.RemoveJavascriptInterface(JAVA_SCRIPT_THREE_DS);

			Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardNotAdded, ToastLength.Long).Show();
		}

		public Task CommitAsync()
		{
			// Gives OnPageFinished a chance to see every finished load, including the postback
			// page.
			_threeDSWebView.SetWebViewClient(new PageFinishedWebViewClient() { PageFinished = OnPageFinished });
			_threeDSWebView.Settings.DomStorageEnabled = true;
			_threeDSWebView.Settings.JavaScriptEnabled = true;
			_threeDSWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;

			// Registered before PostUrl so that LOAD_URL can reach OnProcessHTML once the postback
			// page loads.
			_threeDSWebView.AddJavascriptInterface(new JavaScriptInterface() { ProcessHTML = OnProcessHTML }, JAVA_SCRIPT_THREE_DS);

			// Builds a form-encoded body. For example, TransactionId 42 becomes "MD=42", and
			// TermUrl carries the encoded postback address.
			String postData = new StringBuilder()
				.Append("PaReq=")
				.Append(Java.Net.URLEncoder.Encode(PaReq, "UTF-8"))
				.Append("&MD=")
				.Append(Java.Net.URLEncoder.Encode(TransactionId.ToString(), "UTF-8"))
				.Append("&TermUrl=")
				.Append(Java.Net.URLEncoder.Encode(POST_BACK_URL, "UTF-8"))
				.ToString();
			byte[] data = Encoding.UTF8.GetBytes(postData);
			_threeDSWebView.PostUrl(AcsUrl, data);

			CommitState = CommitStateTypes.Committed;

			return Task.CompletedTask;
		}

		public void OnPageFinished(WebView view, String url)
		{
			// Both sides are lower-cased, so only case differences are ignored. A query string or
			// fragment on the URL makes the match fail.
			String urlNormalizeFirst = url.ToLower();
			String urlNormalizeSecond = POST_BACK_URL.ToLower();

			if (urlNormalizeFirst == urlNormalizeSecond)
			{
				view.LoadUrl(LOAD_URL);
			}
		}

		/// <summary>
		/// Called through the WebView's JavaScript bridge, so all UI and fragment work is posted
		/// through RunOnUiThread.
		/// </summary>
		private void OnProcessHTML(String htmlIn)
		{
			try
			{
				String html = htmlIn;

				// Closes the page whatever the outcome. The post is queued, so parsing below goes
				// on without waiting for it.
				MainActivity.Instance.RunOnUiThread(async () =>
				{
					await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();

					_threeDSWebView?.LoadUrl("about:blank");
					_threeDSWebView?.RemoveJavascriptInterface(JAVA_SCRIPT_THREE_DS);
				});

				const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
				// Greedy and Singleline, so the match spans lines from the first <body> to the
				// last </body>. A body tag carrying attributes does not match.
				var regex = new Regex("<body>(?<theBody>.*)</body>", options);
				var match = regex.Match(html);
				if (!match.Success)
				{
					// Every parse or validation failure goes to the catch below, which shows the
					// card-not-added toast.
					throw new Exception();
				}

				String body = match.Groups["theBody"].Value;

				// The body must be JSON carrying non-empty PaRes and TransactionId values.
				CloudPaymentsPaReqBody paReqBody = JsonConvert.DeserializeObject<CloudPaymentsPaReqBody>(body);

				if (String.IsNullOrEmpty(paReqBody.PaRes))
				{
					throw new Exception();
				}
				if (String.IsNullOrEmpty(paReqBody.TransactionId))
				{
					throw new Exception();
				}

				MainActivity.Instance.RunOnUiThread(async () =>
				{
					// Fetched before verification so the card it adds can be picked out
					// afterwards.
					List<BankCardItem> cardsOld = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();

					AddBankCardResultItem resultType = await AndroidState.Instance.ConnectorModule.VerifyThreeDSBankCardAsync(paReqBody.PaRes, paReqBody.TransactionId);

					if (!resultType.IsSuccess)
					{
						Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardNotAdded, ToastLength.Long).Show();

						return;
					}

					AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
					AndroidState.Instance.AppsFlyerModule.AddBankCard(accountInfo.Id);

					Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardAdded, ToastLength.Long).Show();

					List<BankCardItem> cardsNew = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();

					// Stores the first card whose Id is missing from the old list. For example,
					// old {1,2} and new {1,2,5} stores 5. If no card is new, the base card is left
					// unchanged.
					foreach (BankCardItem cardNew in cardsNew)
					{
						BankCardItem cardOld = cardsOld.FirstOrDefault(x => x.Id == cardNew.Id);
						if (cardOld == null)
						{
							await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseBankCardId, cardNew.Id.ToString());

							break;
						}
					}

					// Saves the list before notifying, so listeners read the updated cards.
					await AndroidState.Instance.BankCardsModule.SetBankCardsAsync(cardsNew);

					AndroidState.Instance.FragmentModule.OnBankCardsUpdate();
				});
			}
			catch (Exception)
			{
				MainActivity.Instance.RunOnUiThread(() =>
				{
					Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardNotAdded, ToastLength.Long).Show();
				});
			}
		}
	}
}
