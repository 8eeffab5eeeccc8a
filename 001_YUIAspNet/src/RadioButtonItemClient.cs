/*
 * Checked state, label and value of one radio button item.
 */
namespace YUIAspNet
{
	internal class RadioButtonItemClient
	{
		public bool Checked {get;set;}
		public string Label{get;set;}
		public string Value{get;set;}
	}
}
