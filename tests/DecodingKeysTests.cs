/*
 * Checks that DecodingKeys.Get returns each engine's own keys class with the expected values, and
 * null for an engine value with no case.
 */
using gShopEditor.PackEngine;
using Xunit;

namespace gShopEditor.Tests
{
	public class DecodingKeysTests
	{
		[Theory]
		[InlineData(GameEngineType.RWPD, typeof(DecodingKeysRWPD), 711164174, 839959661, -1424846705, -1289545470)]
		[InlineData(GameEngineType.FW, typeof(DecodingKeysFW), 566434367, 408690725, -1526153788, -2060097592)]
		[InlineData(GameEngineType.ESO, typeof(DecodingKeysESO), -1228069623, 1822409141, 1571301968, 2043846474)]
		[InlineData(GameEngineType.PW, typeof(DecodingKeysPW), -1466731422, -240896429, -33685778, -267534609)]
		[InlineData(GameEngineType.JD, typeof(DecodingKeysJD), -1466731422, -240896429, -33685778, -267534609)]
		public void EachEngineGetsItsOwnKeys(GameEngineType engine, System.Type type, int key1, int key2, int aSig1, int aSig2)
		{
			DecodingKeys keys = DecodingKeys.Get(engine);
			Assert.IsType(type, keys);
			// FSig1 and FSig2 are expected to be the same for every engine. PW and JD share all
			// values but still get separate types.
			Assert.Equal(new[] { 1305093103, 1453361591, key1, key2, aSig1, aSig2 },
				new[] { keys.FSig1, keys.FSig2, keys.Key1, keys.Key2, keys.ASig1, keys.ASig2 });
		}

		[Fact]
		public void EngineWithoutCaseGetsNull()
		{
			Assert.Null(DecodingKeys.Get((GameEngineType)99));
		}
	}
}
