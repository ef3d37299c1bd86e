/*
 * Checks that two CountryBean instances each read back the values set on them, with an unset
 * property reading null. It also checks that a bean's Java handle maps back to that same managed
 * instance, and that casting the bean to IOnCountryCodeCallback throws.
 */
using Com.Widget.Dorvelix.Contact;
using Xunit;

namespace Shared.Droid.DorveLix.Tests
{
	public class CountryBeanTests
	{
		[Fact]
		public void BeansKeepTheirOwnValuesAndOnePeerPerJavaObject ()
		{
			var china = new CountryBean { Abbr = "CN", Chinese = "中国", Code = "86", English = "China", Spell = "zhongguo" };
			var japan = new CountryBean { Abbr = "JP", Code = "81" };

			Assert.Equal (("CN", "中国", "86", "China", "zhongguo"), (china.Abbr, china.Chinese, china.Code, china.English, china.Spell));
			Assert.Equal (("JP", "81", null), (japan.Abbr, japan.Code, japan.English));
			// DoNotTransfer leaves the handle owned by china, so the lookup only borrows it.
			Assert.Same (china, Java.Lang.Object.GetObject<CountryBean> (china.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer));
			Assert.Throws<System.InvalidCastException> (() => Android.Runtime.Extensions.JavaCast<IOnCountryCodeCallback> (china));
		}
	}
}
