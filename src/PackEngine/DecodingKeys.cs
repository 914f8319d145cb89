/*
 * Holds six integer values (two FSig, two Key, two ASig) that make up one preset per game engine
 * type. Get maps an enum value to the subclass for that engine. Each subclass fills all six fields
 * in its constructor, so callers read a ready preset straight after Get.
 */
namespace gShopEditor.PackEngine
{
	public class DecodingKeys
	{
		public int FSig1;
		public int FSig2;
		public int Key1;
		public int Key2;
		public int ASig1;
		public int ASig2;

		public static DecodingKeys Get(GameEngineType gameEngineType)
		{
			// An engine type not named in the switch leaves this null, so Get returns null for it.
			DecodingKeys retKeys = null;
			switch (gameEngineType)
			{
				case GameEngineType.RWPD:
					retKeys = new DecodingKeysRWPD();
					break;
				case GameEngineType.FW:
					retKeys = new DecodingKeysFW();
					break;
				case GameEngineType.ESO:
					retKeys = new DecodingKeysESO();
					break;
				case GameEngineType.PW:
					retKeys = new DecodingKeysPW();
					break;
				case GameEngineType.JD:
					retKeys = new DecodingKeysJD();
					break;
			}
			return retKeys;
		}
	}

	public class DecodingKeysRWPD : DecodingKeys
	{
		public DecodingKeysRWPD()
		{
			// FSig1 and FSig2 are the same in every preset; only Key1, Key2, ASig1 and ASig2
			// differ between engines.
			FSig1 = 1305093103;
			FSig2 = 1453361591;
			Key1 = 711164174;
			Key2 = 839959661;
			ASig1 = -1424846705;
			ASig2 = -1289545470;
		}
	}

	public class DecodingKeysFW : DecodingKeys
	{
		public DecodingKeysFW()
		{
			FSig1 = 1305093103;
			FSig2 = 1453361591;
			Key1 = 566434367;
			Key2 = 408690725;
			ASig1 = -1526153788;
			ASig2 = -2060097592;
		}
	}

	public class DecodingKeysESO : DecodingKeys
	{
		public DecodingKeysESO()
		{
			FSig1 = 1305093103;
			FSig2 = 1453361591;
			Key1 = -1228069623;
			Key2 = 1822409141;
			ASig1 = 1571301968;
			ASig2 = 2043846474;
		}
	}

	public class DecodingKeysPW : DecodingKeys
	{
		public DecodingKeysPW()
		{
			FSig1 = 1305093103;
			FSig2 = 1453361591;
			Key1 = -1466731422;
			Key2 = -240896429;
			ASig1 = -33685778;
			ASig2 = -267534609;
		}
	}

	public class DecodingKeysJD : DecodingKeys
	{
		public DecodingKeysJD()
		{
			// Every value here equals the PW preset.
			FSig1 = 1305093103;
			FSig2 = 1453361591;
			Key1 = -1466731422;
			Key2 = -240896429;
			ASig1 = -33685778;
			ASig2 = -267534609;
		}
	}
}
