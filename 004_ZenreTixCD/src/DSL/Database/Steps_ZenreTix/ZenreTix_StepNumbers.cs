using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	// No step of the ZenreTix dictionary carries the numbers 27, 56, 57, 58 and 60. The dependency
	// checker takes a dictionary's steps one number at a time, so each of them stands here with no
	// overrides, like ZenreTix_59: it only reserves its step number.

	[Dictionary(Dictionary.ZenreTix, 27)]
	class ZenreTix_27 : DictionaryStep
	{
	}

	[Dictionary(Dictionary.ZenreTix, 56)]
	class ZenreTix_56 : DictionaryStep
	{
	}

	[Dictionary(Dictionary.ZenreTix, 57)]
	class ZenreTix_57 : DictionaryStep
	{
	}

	[Dictionary(Dictionary.ZenreTix, 58)]
	class ZenreTix_58 : DictionaryStep
	{
	}

	[Dictionary(Dictionary.ZenreTix, 60)]
	class ZenreTix_60 : DictionaryStep
	{
	}
}
