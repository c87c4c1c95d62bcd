/*
 * Checks the text tables by reflection, then builds the target prompt in each of the 13 language
 * indexes; the shared language index is restored in finally because other tests read it.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

public class LanguagesTests
{
    [Fact]
    public void EveryLanguageHasEveryTextAndAHundredNumberWordsAndItsOwnTargetPrompt()
    {
        foreach (FieldInfo field in typeof(StringsHandler).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            // Only List<string> fields count as texts here; numbersInWords, a list of word lists,
            // fails this match and is checked on its own below.
            if (field.GetValue(null) is List<string> texts)
            {
                Assert.Equal(13, texts.Count);
                Assert.All(texts, t => Assert.NotNull(t));
            }
        }
        Assert.Equal(13, StringsHandler.numbersInWords.Count);
        Assert.All(StringsHandler.numbersInWords, words => Assert.Equal(100, words.Count));

        int saved = GameStatus.lenguageIndex;
        try
        {
            for (int lang = 0; lang < 13; lang++)
            {
                LanguagesDetector.languageToUse = GameStatus.lenguageIndex = lang;
                GameStatus.targetInWordsArray = StringsHandler.numbersInWords[lang];
                GameStatus.target = 8;
                string eight = StringsHandler.numbersInWords[lang][7];
                string prompt = GameStatus.NewTargetText();
                // Indexes 7 and 11 expect the number word before the find text, the others after
                // it; index 0 uses article wording and is checked after the loop, where word 7 is
                // eight and word 4 is five.
                if (lang == 7 || lang == 11)
                    Assert.Equal(eight + " " + StringsHandler.find_list[lang], prompt);
                else if (lang != 0)
                    Assert.Equal(StringsHandler.find_list[lang] + " " + eight, prompt);
            }
            LanguagesDetector.languageToUse = GameStatus.lenguageIndex = 0;
            GameStatus.targetInWordsArray = StringsHandler.numbersInWords[0];
            Assert.Equal("Make an eight", GameStatus.NewTargetText());
            GameStatus.target = 5;
            Assert.Equal("Make a five", GameStatus.NewTargetText());
        }
        finally
        {
            LanguagesDetector.languageToUse = GameStatus.lenguageIndex = saved;
        }
    }
}
