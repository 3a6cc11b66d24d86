using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdCodeGen", "4.6.0.1")]
	public class C10Colorcodes
	{
		public static int GRUEN = 512;
		public static int GELB = 4096;
		public static int GRUENBLINKEN_1HZ = 768;
		public static int GELBBLINKEN_1HZ = 6144;
		public static int ROTBLINKEN_1HZ = 49152;
		public static int GRUENBLINKEN_2HZ = 896;
		public static int GELBBLINKEN_2HZ = 7168;
		public static int ROTBLINKEN_2HZ = 57344;
		public static int ROTGELB = 36864;
		public static int ROT = 32768;
		public static int DUNKEL;
		public static int WBL_RTGE = 51200;
		public static int WBL_RTGN = 49408;
		public static int WBL_GEGN = 6400;
		public static int GEGN = 4608;
		public static int GEGN_BL = 4864;
		public static int OCIT_GRUEN = 48;
		public static int OCIT_GELB = 12;
		public static int OCIT_GRUENBLINKEN_1HZ = 32;
		public static int OCIT_GELBBLINKEN_1HZ = 8;
		public static int OCIT_ROTBLINKEN_1HZ = 2;
		public static int OCIT_GRUENBLINKEN_2HZ = 96;
		public static int OCIT_GELBBLINKEN_2HZ = 72;
		public static int OCIT_ROTBLINKEN_2HZ = 66;
		public static int OCIT_ROTGELB = 15;
		public static int OCIT_ROT = 3;
		public static int OCIT_DUNKEL;
		public static int OCIT_WBL_RTGE = 6;
		public static int OCIT_WBL_RTGN = 18;
		public static int OCIT_WBL_GEGN = 24;
		public static int OCIT_GEGN = 60;
		public static int OCIT_GEGN_BL = 44;
		public static int KAMMER_EIN = 4;
		public static int KAMMER_1HZ_DU = 2;
		public static int KAMMER_1HZ_HE = 6;
		public static int KAMMER_2HZ_DU = 3;
		public static int KAMMER_2HZ_HE = 7;
		public static int KAMMER_AUS;
		
		public static void FastCopy(C10Colorcodes source, C10Colorcodes target)
		{
		}
		
		public virtual System.Object FastCopy()
		{
			C10Colorcodes tmp = new C10Colorcodes();
			FastCopy(this, tmp);
			return tmp;
		}
		
		public static int AsCode(int kammerOben, int kammerMitte, int kammerUnten)
		{
			int result = 0;
			result = result + (kammerOben << 13) + (kammerMitte << 10) + (kammerUnten << 7);
			return result;
		}
		
		public static int AsOCITCode(int kammerOben, int kammerMitte, int kammerUnten)
		{
			int ocitCode = 0;
			ocitCode = ocitCode + (toOcit(kammerUnten) << 4);
			ocitCode = ocitCode + (toOcit(kammerMitte) << 2);
			ocitCode = ocitCode + toOcit(kammerOben);
			
			if ((kammerOben & 0x01) != 0 | (kammerMitte & 0x01) != 0 | (kammerUnten & 0x01) != 0)
				ocitCode = ocitCode + 64;
			
			return ocitCode;
		}
		
		private static int toOcit(int kammer)
		{
			if ((kammer & 0x02) != 0)
			{
				if ((kammer & 0x04) == 0x04)
					return 2;
				else
					return 1;
			}
			else
			{
				if ((kammer & 0x04) == 0x04)
					return 3;
				else
					return 0;
			}
		}
		
		public static int KammerZustandOben(int color)
		{
			return (color & 0xE000) >> 13;
		}
		
		public static int KammerZustandMitte(int color)
		{
			return (color & 0x1C00) >> 10;
		}
		
		public static int KammerZustandUnten(int color)
		{
			return (color & 0x380) >> 7;
		}
		
		public static int konvertOcitToInternal(int color)
		{
			int res = 0;
			int tmp = 0;
			bool flash2Hz = (color & 0x0040) != 0;
			
			tmp = color & 0x3;
			res = res + (toInternal(tmp, flash2Hz) << 13);
			
			tmp = (color & 0xC) >> 2;
			res = res + (toInternal(tmp, flash2Hz) << 10);
			
			tmp = (color & 0x30) >> 4;
			res = res + (toInternal(tmp, flash2Hz) << 7);
			
			return res;
		}
		
		public static int konvertInternalToOCIT(System.Nullable<int> color)
		{
			if (color != null)
				return AsOCITCode(KammerZustandOben(color.Value), KammerZustandMitte(color.Value), KammerZustandUnten(color.Value));
			else
				return 0;
		}
		
		private static int toInternal(int i, bool flashing_2hz)
		{
			switch (i)
			{
				case (0): 
					return (0);
				
				case (1):  
					if (flashing_2hz)
						return (3);
					else
						return (2);
				
				case (2):  
					if (flashing_2hz)
						return (7);
					else
						return (6);
				
				default:  
					return (4);
				
			}
		}
		
		public static System.Nullable<int> Konvert(System.Nullable<int> color)
		{
			if (color == null)
				return null;
			else
				return Konvert((int) color);
		}
		
		public static int Konvert(int color)
		{
			if (color < 128)
				return konvertOcitToInternal(color);
			else
				return konvertInternalToOCIT(color);
		}
		
		public static void  main(System.String[] args)
		{
			System.Console.Out.WriteLine("Wbl_RtGe : Konst=" + WBL_RTGE + " OCIT=" + konvertInternalToOCIT(WBL_RTGE) + " Internal=" + konvertOcitToInternal(OCIT_WBL_RTGE));
			System.Console.Out.WriteLine("Wbl_RtGn : Konst=" + WBL_RTGN + " OCIT=" + konvertInternalToOCIT(WBL_RTGN) + " Internal=" + konvertOcitToInternal(OCIT_WBL_RTGN));
			System.Console.Out.WriteLine("Wbl_GeGn : Konst=" + WBL_GEGN + " OCIT=" + konvertInternalToOCIT(WBL_GEGN) + " Internal=" + konvertOcitToInternal(OCIT_WBL_GEGN));
			System.Console.Out.WriteLine("Grn: Konst=" + GRUEN + " OCIT=" + konvertInternalToOCIT(GRUEN) + " Internal=" + konvertOcitToInternal(OCIT_GRUEN));
			System.Console.Out.WriteLine("Gelb: Konst=" + GELB + " OCIT=" + konvertInternalToOCIT(GELB) + " Internal=" + konvertOcitToInternal(OCIT_GELB));
			System.Console.Out.WriteLine("Rot: Konst=" + ROT + " OCIT=" + konvertInternalToOCIT(ROT) + " Internal=" + konvertOcitToInternal(OCIT_ROT));
			System.Console.Out.WriteLine("Dunkel: Konst=" + DUNKEL + " OCIT=" + konvertInternalToOCIT(DUNKEL) + " Internal=" + konvertOcitToInternal(OCIT_DUNKEL));
			System.Console.Out.WriteLine("GelbBlk 1Hz: Konst=" + GELBBLINKEN_1HZ + " OCIT=" + konvertInternalToOCIT(GELBBLINKEN_1HZ) + " Internal=" + konvertOcitToInternal(OCIT_GELBBLINKEN_1HZ));
			System.Console.Out.WriteLine("GelbBlk 2Hz: Konst=" + GELBBLINKEN_2HZ + " OCIT=" + konvertInternalToOCIT(GELBBLINKEN_2HZ) + " Internal=" + konvertOcitToInternal(OCIT_GELBBLINKEN_2HZ));
			System.Console.Out.WriteLine("GruenBlk 1Hz : Konst=" + GRUENBLINKEN_1HZ + " OCIT=" + konvertInternalToOCIT(GRUENBLINKEN_1HZ) + " Internal=" + konvertOcitToInternal(OCIT_GRUENBLINKEN_1HZ));
			System.Console.Out.WriteLine("GruenBlk 2Hz : Konst=" + GRUENBLINKEN_2HZ + " OCIT=" + konvertInternalToOCIT(GRUENBLINKEN_2HZ) + " Internal=" + konvertOcitToInternal(OCIT_GRUENBLINKEN_2HZ));
			System.Console.Out.WriteLine("RotBlk 1Hz : Konst=" + ROTBLINKEN_1HZ + " OCIT=" + konvertInternalToOCIT(ROTBLINKEN_1HZ) + " Internal=" + konvertOcitToInternal(OCIT_ROTBLINKEN_1HZ));
			System.Console.Out.WriteLine("RotGelb : Konst=" + ROTGELB + " OCIT=" + konvertInternalToOCIT(ROTGELB) + " Internal=" + konvertOcitToInternal(OCIT_ROTGELB));
			System.Console.Out.WriteLine("GeGn : Konst=" + GEGN + " OCIT=" + konvertInternalToOCIT(GEGN) + " Internal=" + konvertOcitToInternal(OCIT_GEGN));
			System.Console.Out.WriteLine("GeGn_Bl : Konst=" + GEGN_BL + " OCIT=" + konvertInternalToOCIT(GEGN_BL) + " Internal=" + konvertOcitToInternal(OCIT_GEGN_BL));
			System.Console.Out.WriteLine("RotBlk 2Hz : Konst=" + ROTBLINKEN_2HZ + " OCIT=" + konvertInternalToOCIT(ROTBLINKEN_2HZ) + " Internal=" + konvertOcitToInternal(OCIT_ROTBLINKEN_2HZ));
		}
	}
}
