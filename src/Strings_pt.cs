/*
 * Holds the Brazilian Portuguese texts as public static string fields and one list of number
 * words, all set by static initializers in declaration order. Any code can read the fields by name
 * or overwrite them, since none is readonly. Nothing in the class formats, checks or selects among
 * them. appRater_TITLE is the one value built from another field.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Portuguese (Brazilian) UI texts, held in public static fields.
/// </summary>
public class Strings_pt : MonoBehaviour
{
    public static string bt_play = "Jogar";
    public static string bt_newGame = "Novo jogo";
    public static string bt_share = "Compartilhar";
    public static string bt_tutorial = "Tutorial";
    public static string bt_feedback = "Fale conosco";
    public static string bt_rate = "Dê 5 estrelas";
    public static string bt_home = "Menu principal";
    /// <summary>
    /// bt_quit is "Sair" while bt_logout below is "sair da conta". They are separate fields with
    /// distinct text, so one can change without touching the other.
    /// </summary>
    public static string bt_quit = "Sair";
    public static string bt_continue = "Continuar";

    public static string bt_noads = "Remover anúncios";

    public static string bt_credits = "sobre nós";

    public static string bt_on = "ligado";
    public static string bt_off = "desligado";

    public static string bt_login = "entrar";

    public static string bt_logout = "sair da conta";

    public static string bt_leaderboard = "rankings";

    public static string bt_achievements = "minhas conquistas";

    public static string bt_restore = "restaurar compras";

    public static string lb_music = "música";
    public static string lb_sounds = "sons";
    public static string lb_nightTheme = "tema noturno";
    /// <summary>
    /// Platform names stay untranslated and lower-case, as in every other language class here.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "maior número";
    public static string lb_highScore = "melhor pontuação";
    public static string lb_longestGame = "jogo mais longo";
    public static string lb_gameCenterConnected = "conectado";

    /// <summary>
    /// find ("Forme o") and found ("Isso dá") carry no number and no trailing space.
    /// </summary>
    public static string find = "Forme o";
    public static string found = "Isso dá";
    public static string gameOver = "Fim de jogo";
    public static string level = "nível";
    public static string points = "pontos";
    public static string numberFul = "Numberful";
    public static string bestScore = "Melhor pontuação";
    public static string tooEasy = "Fácil demais!!! :)";
    public static string makeAPause = "Pausa";

    /// <summary>
    /// The \n escape breaks the text after "Lembre-se,", giving two lines.
    /// </summary>
    public static string tutorial_01_message1 = "Lembre-se,\na matemática não mente.";
    public static string tutorial_01_bt_start = "Começar";

    /// <summary>
    /// Messages 02, 04 and 06 start with a lower-case letter, while 01, 03, 05 and 07 are
    /// capitalised. No code here changes case, so each keeps its stored form.
    /// </summary>
    public static string tutorial_02_message1 = "deslize entre os números para somá-los";

    public static string tutorial_03_message1 = "Ótimo! Agora é a sua vez.";
    public static string tutorial_03_bt_start = "Vamos lá";

    public static string tutorial_04_message1 = "faça somas mais longas para ganhar mais pontos";

    public static string tutorial_05_message1 = "Muito bem!\nAgora contra o relógio!";
    public static string tutorial_05_bt_start = "Próximo";

    public static string tutorial_06_message1 = "use os bônus de tempo para ganhar segundos extras";

    /// <summary>
    /// The name is the literal "#Numberful", so a change to numberFul does not reach this text.
    /// </summary>
    public static string tutorial_07_message1 = "É isso!\nBem-vindo ao #Numberful!";
    public static string tutorial_07_bt_start = "Entendi!";

    public static string tutorial_07_popup_title_Android = "Google Play Games";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Deseja desbloquear conquistas e acessar os rankings mundiais?";
    public static string tutorial_07_popup_yes = "Sim";
    public static string tutorial_07_popup_no = "Não";

    /// <summary>
    /// The 7 seconds, 5 bonuses, number 30 and 4000 points are plain text. Changing a game figure
    /// means editing this string in each language class.
    /// </summary>
    public static string powerup_title_freeze = "Congelar o tempo por 7 segundos";
    public static string powerup_description_freeze = "Pegue 5 bônus de tempo seguidos para desbloquear este distintivo.";
    public static string powerup_title_skip = "Pular um número";
    public static string powerup_description_skip = "Alcance o número 30 uma vez para desbloquear isto para sempre.";
    public static string powerup_title_multiply = "Pontos em dobro";
    public static string powerup_description_multiply = "Faça 4000 pontos ou mais para desbloquear isto. Chegue mais alto do que nunca!";
    public static string powerup_title_unlocked = "Desbloqueado";
    public static string powerup_description_unlocked = "Pegue isto nas suas somas para ativar.";

    /// <summary>
    /// The sentence is split across two fields: "Cheguei ao" ends and "no #Numberful. E você?"
    /// starts with no space at the join.
    /// </summary>
    public static string share_message_part_1 = "Cheguei ao";
    public static string share_message_part_2 = "no #Numberful. E você?";
    /// <summary>
    /// "Avalie o " + "Numberful" gives "Avalie o Numberful". Were numberFul declared below, it
    /// would be null here and the title would be just "Avalie o ".
    /// </summary>
    public static string appRater_TITLE = "Avalie o " + numberFul;
    public static string appRater_MESSAGE = "Se você gosta deste app, reserve um momento para avaliá-lo. Obrigado pelo apoio!";
    public static string appRater_NO = "Não";
    public static string appRater_YES = "Avaliar";
    public static string appRater_LATER = "Mais tarde";

    /// <summary>
    /// One hundred entries, five per row, where index n - 1 holds n. Index 0 is "um", index 15 is
    /// "dezesseis" (16) and index 99 is "cem" (100). Compounds join tens and units with "e", as in
    /// "vinte e um", and spellings such as "dezesseis" and "dezenove" are the Brazilian forms. An
    /// index outside 0–99 throws ArgumentOutOfRangeException.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "um", "dois", "três", "quatro", "cinco",
            "seis", "sete", "oito", "nove", "dez",
            "onze", "doze", "treze", "catorze", "quinze",
            "dezesseis", "dezessete", "dezoito", "dezenove", "vinte",
            "vinte e um", "vinte e dois", "vinte e três", "vinte e quatro", "vinte e cinco",
            "vinte e seis", "vinte e sete", "vinte e oito", "vinte e nove", "trinta",
            "trinta e um", "trinta e dois", "trinta e três", "trinta e quatro", "trinta e cinco",
            "trinta e seis", "trinta e sete", "trinta e oito", "trinta e nove", "quarenta",
            "quarenta e um", "quarenta e dois", "quarenta e três", "quarenta e quatro", "quarenta e cinco",
            "quarenta e seis", "quarenta e sete", "quarenta e oito", "quarenta e nove", "cinquenta",
            "cinquenta e um", "cinquenta e dois", "cinquenta e três", "cinquenta e quatro", "cinquenta e cinco",
            "cinquenta e seis", "cinquenta e sete", "cinquenta e oito", "cinquenta e nove", "sessenta",
            "sessenta e um", "sessenta e dois", "sessenta e três", "sessenta e quatro", "sessenta e cinco",
            "sessenta e seis", "sessenta e sete", "sessenta e oito", "sessenta e nove", "setenta",
            "setenta e um", "setenta e dois", "setenta e três", "setenta e quatro", "setenta e cinco",
            "setenta e seis", "setenta e sete", "setenta e oito", "setenta e nove", "oitenta",
            "oitenta e um", "oitenta e dois", "oitenta e três", "oitenta e quatro", "oitenta e cinco",
            "oitenta e seis", "oitenta e sete", "oitenta e oito", "oitenta e nove", "noventa",
            "noventa e um", "noventa e dois", "noventa e três", "noventa e quatro", "noventa e cinco",
            "noventa e seis", "noventa e sete", "noventa e oito", "noventa e nove", "cem"
    };


    // Video boosts
    public static string bt_boost = "Assista a um vídeo e comece com uma vantagem";
    /// <summary>
    /// The 90 and 15 in the boost names are literal text.
    /// </summary>
    public static string boost_title = "Escolha sua vantagem";
    public static string boost_name_1 = "90 segundos";
    public static string boost_name_2 = "Começar do 15";
    public static string boost_name_3 = "Power-ups ativados";
    /// <summary>
    /// lb_boost_unavailbale and bt_boost_unavailbale phrase the same wait differently. Neither
    /// stores a time.
    /// </summary>
    public static string lb_boost_unavailbale = "Disponível de novo amanhã";
    public static string bt_boost_unavailbale = "Mais vantagens amanhã";
}
