/*
 * Selects which keys class DecodingKeys.Get returns.
 */
namespace gShopEditor.PackEngine
{
	public enum GameEngineType
	{
		RWPD,
		FW,
		ESO,
		PW,
		JD
	}
}
