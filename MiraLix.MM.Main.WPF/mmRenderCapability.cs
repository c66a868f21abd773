/*
 * Maps WPF's rendering tier, held in the high word of RenderCapability.Tier, onto mmRenderingTier.
 */
using System;
using System.Windows.Media;

namespace MiraLix.MM.Main.WPF
{
	public class mmRenderCapability
	{
		public static mmRenderingTier Tier
		{
			get{return (mmRenderingTier) Enum.ToObject(typeof(mmRenderingTier), 
				RenderCapability.Tier >> 16);}
		}
	}
}
