/*
 * Holds four shared string constants, each value matching its field name lower-cased.
 */
using System;

namespace Fenviza.AppAndroid
{
	public class IntentExtras
	{
		public const String NONE = "none";
		public const String ACTION = "action";
		public const String CLICK_PUSH = "click_push";
		public const String ID = "id";
	}
}
