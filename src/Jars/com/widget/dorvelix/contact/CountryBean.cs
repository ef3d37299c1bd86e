// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
namespace com.widget.dorvelix.contact
{
	// One country of the picker: its abbreviation, Chinese and English names, calling code and
	// the spelling of its Chinese name, which orders the list and names its sections.
	public class CountryBean : ContactItemInterface
	{
		private string abbr;
		private string chinese;
		private string code;
		private string english;
		private string spell;

		public virtual string getAbbr () => abbr;
		public virtual void setAbbr (string abbr) => this.abbr = abbr;
		public virtual string getChinese () => chinese;
		public virtual void setChinese (string chinese) => this.chinese = chinese;
		public virtual string getCode () => code;
		public virtual void setCode (string code) => this.code = code;
		public virtual string getEnglish () => english;
		public virtual void setEnglish (string english) => this.english = english;
		public virtual string getSpell () => spell;
		public virtual void setSpell (string spell) => this.spell = spell;

		public virtual string getItemForIndex () => spell;
		public virtual string getKey () => chinese;
		public virtual string getNumber () => code;
	}
}
