// Stand-in for the localization plug-in: LanguageCode, the languages the game has text for.
//
// The screens name two languages by another spelling (JP, KR); those names share the value of the
// canonical code so that every screen agrees on the language. The members are declared in rising
// value order with the canonical name first in each group: .NET then keeps that order and names a
// shared value by its first member, so ToString (and "" + code) gives the canonical code (JA, KO),
// which SwitchLanguage accepts back. Keep that order.
public enum LanguageCode
{
	EN = 0,
	ZH = 1,
	FR = 2,
	DE = 3,
	ID = 4,
	IT = 5,
	JA = 6,
	JP = JA,
	KO = 7,
	KR = KO,
	PT = 8,
	RU = 9,
	ES = 10,
	TH = 11
}
