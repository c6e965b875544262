/*
 * Runs a short timed choice quiz. The setter methods copy each instance's Number into fields of
 * bd. Moduliacia_Func turns the stored prof into one of sixteen scenarios, and Next_Phase adds a
 * randomly picked detail and starts a 30-second countdown. The player then answers through Q_01 or
 * Q_02, which shift a base chance of 50 by three stored self-assessments, roll 1 to 100 and show a
 * success or failure text. If no answer arrives before the countdown ends, Timer_f closes the
 * question and writes a timeout message, and Again_Btn zeroes the stored values so a new round can
 * be set up.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// The round state kept on the instance (chance, answered, roll, timer_co and the two text arrays)
/// is separate from what goes through bd. Moduliacia_Func, Next_Phase and the answer methods must
/// therefore all run on the same component. On an instance where Moduliacia_Func never ran, chance
/// starts at the int default of 0 and can reach at most 13 after the modifiers.
/// </summary>
public class Btn_Number : MonoBehaviour
{
    /// <summary>
    /// The values shared between the setter methods, Moduliacia_Func, Next_Phase and the answer
    /// methods are read from and written to fields of bd: prof, the three modifier fields, phase_01
    /// and phase_02. Again_Btn writes zeros and an empty string back into it.
    /// </summary>
    [SerializeField] private Psevdo_BD bd;
    /// <summary>
    /// The single value this instance hands to whichever setter method is invoked. Only 1 to 4 have
    /// an effect for prof, and only 1 to 3 for the three modifier fields. Zero or any other number
    /// makes the matching if-chains below take no branch.
    /// </summary>
    [SerializeField] private int Number;
    /// <summary>
    /// The roles of the entries are fixed by the code below: [0] holds the scenario text and [1]
    /// the rolled detail. [2] and [4] hold the labels of the options that Q_01 and Q_02 resolve,
    /// and [3] holds the outcome. The array needs at least five entries, and [3] is the one
    /// Again_Btn clears.
    /// </summary>
    [SerializeField] private Text[] txt_txt;
    /// <summary>
    /// Shows seconds_left after each decrement, so it reads 29 as soon as the countdown starts and
    /// 0 one second before the countdown loop ends.
    /// </summary>
    [SerializeField] private Text Timer_t;
    /// <summary>
    /// Two objects that are always switched together. Next_Phase shows them when the question
    /// opens, and Q_01, Q_02 or Timer_f hides them when it closes. Only indexes 0 and 1 are used.
    /// </summary>
    [SerializeField] private GameObject[] Q_u_e_s_t;
    /// <summary>
    /// Only Timer_f writes here, with the timeout message, and Again_Btn empties it. Answer
    /// outcomes go to txt_txt[3] instead.
    /// </summary>
    [SerializeField] private Text Result;
    /// <summary>
    /// Countdown value. Next_Phase sets it to 30, and Timer_f lowers it by one per tick to a final
    /// value of 0.
    /// </summary>
    private int seconds_left;
    /// <summary>
    /// The last roll taken by Q_01 or Q_02. It runs from 1 to 100 inclusive and is compared against
    /// chance.
    /// </summary>
    private int roll;
    /// <summary>
    /// Success threshold in percent. A roll succeeds when roll &lt;= chance, so a chance of 63 wins
    /// on 63 of the 100 possible rolls. Moduliacia_Func and Again_Btn set it to 50, and the answer
    /// methods only add to it or subtract from it.
    /// </summary>
    private int chance;
    /// <summary>
    /// Objects switched on at the start of every Moduliacia_Func call. Nothing in this class
    /// switches them off again.
    /// </summary>
    [SerializeField] private GameObject[] Act_Obj;
    /// <summary>
    /// Objects switched off at the end of every Next_Phase call. Nothing in this class switches
    /// them back on.
    /// </summary>
    [SerializeField] private GameObject[] N_Act_Obj;
    /// <summary>
    /// Again_Btn hides Panels[0] and shows Panels[1], so at least two entries are needed. No other
    /// method here touches these panels.
    /// </summary>
    [SerializeField] private GameObject[] Panels;
    /// <summary>
    /// False from the start of a round until Q_01 or Q_02 runs. Timer_f reads it when it begins, to
    /// decide whether to run at all, and again after the countdown, to decide whether to write the
    /// timeout message.
    /// </summary>
    private bool answered;
    /// <summary>
    /// Sixteen scenario texts, refilled on every Moduliacia_Func call and read at index phase_01 -
    /// 1.
    /// </summary>
    private string[] scenario_text = new string[16];
    /// <summary>
    /// Thirty-two detail texts, two per scenario. Scenario k owns indexes 2k - 2 and 2k - 1, and
    /// the one shown is dop_phase[phase_02 - 1].
    /// </summary>
    private string[] dop_phase = new string[32];
    /// <summary>
    /// Handle of the running Timer_f, kept so that the answer methods can stop it. It stays null
    /// until Next_Phase first runs on this instance.
    /// </summary>
    private Coroutine timer_co;
    private void Start()
	{

	}
	/// <summary>
	/// Stores the scenario group for the next round. Moduliacia_Func maps prof 1 to scenarios 1-4,
	/// 2 to 5-8, 3 to 9-12 and 4 to 13-16, so this has to run before Moduliacia_Func.
	/// </summary>
	public void Prof_Check()
	{
        bd.prof = Number;
	}
    /// <summary>
    /// Stores the first modifier read by Q_01 and Q_02. A value of 1 adds 6 to chance, 2 subtracts
    /// 3 and 3 subtracts 6; any other value, including 0, leaves chance unchanged.
    /// </summary>
    public void I_Am_Prof_Check()
    {
        bd.i_am_prof = Number;
    }
    /// <summary>
    /// Stores the second modifier: 1 adds 5 to chance, 2 subtracts 2 and 3 subtracts 5. Together
    /// with the other two, a fresh chance of 50 ends between 37 (all answers 3) and 63 (all answers
    /// 1).
    /// </summary>
    public void My_Type_Prof_Check()
    {
        bd.my_type_is = Number;
    }
    /// <summary>
    /// Stores the third and smallest modifier: 1 adds 2, 2 subtracts 1 and 3 subtracts 2. With the
    /// other two fields at 0, it moves chance only between 48 and 52.
    /// </summary>
    public void My_Luck_Prof_Check()
    {
        bd.i_think_my_l_is = Number;
    }
    /// <summary>
    /// Starts a round, and the order of steps matters. The answered flag is cleared and the
    /// scenario index is chosen before Next_Phase runs. This is needed because Next_Phase derives
    /// the detail from phase_01 and starts the timer that reads answered.
    /// </summary>
    public void Moduliacia_Func()
    {
        // Timer_f checks this flag as it begins. If the flag were still true from the previous
        // round, the new countdown would end at once: no numbers would be shown, and the question
        // would never be hidden by the timer.
        answered = false;
        for (int i = 0; i < Act_Obj.Length; i++)
        {
            Act_Obj[i].SetActive(true);
        }
        // The scenario texts are written on every call. Slot n - 1 belongs to scenario n, so their
        // order must match the phase_01 numbers used in the label chain below and in Q_01 and
        // Q_02.
        scenario_text[0] = "Впереди тебя ждет сложная контрольная.";
        scenario_text[1] = "У тебя в учебке появилась новая девочка(мальчик). Она(или он) симпатичная(-ый-), но тебе не хватает смелости, чтобы подойти к ней(нему). И не нужно, ведь она(он) подошла(-ёл-) первой(-ым-)! Проявишь ли ты холод и покажешь ей(ему) свой пофигизм или попробуешь подмазаться?";
        scenario_text[2] = "Время летней домашки. Ну или как минимум нужно не забыть всё, что эм... что там нужно не забыть за лето?";
        scenario_text[3] = "Субботник. Тебя заставляют убирать листья в парке. Ведь это субботник - сделай хоть что-то полезное для общества!";
        scenario_text[4] = "Вы продаете духи и туалетную воду, марки, которую нельзя называть. И вот заходит недовольный клиент. Он утверждает, что аромат этих духов испаряется буквально через 30 минут и хочет вернуть свои деньги.";
        scenario_text[5] = "Во время практики, в офисе, ты замечаешь, как секретарша, женщина лет 40, ворует скрепки после работы, втихаря запихивая их в сумку.";
        scenario_text[6] = "Обзвон людей и попытка навязать услуги фирмы - это та самая штука, которую ненавидят более 75% людей на всей Земле. Однако кто-то их осуществляет. И этот кто-то - ТЫ.";
        scenario_text[7] = "Ты понимаешь, что не справляешься с поставленной задачей. Твои действия?";
        scenario_text[8] = "Твой знакомый попросил помочь с переустановкой винды в ТВОЙ выходной.";
        scenario_text[9] = "Начальник прибавил тебе работы, ссылаясь на твой профессионализм... Или он просто помыкает легкой жертвой, которая не может постоять за себя?";
        scenario_text[10] = "Ты видишь, как стажер не справляется с обязанностями, но он понравился тебе как человек. Веселый, старательный, аккуратный, но... Это не его работа.";
        scenario_text[11] = "Во время рабочего процесса, твою дорогу перешла 'Яжматерь' и пытается вылить на тебя тонну грязи, связанной с не профессионализмом, кретинизмом, мозгое... единством и всё такое";
        scenario_text[12] = "Один из ваших подчиненных хочет оспорить ВАШ авторитет! Что предпринять?";
        scenario_text[13] = "Вы узнали об интимной связи ваших подчиненных. Они краснеют, не знают что делать. Говорят, что любят друг друга.";
        scenario_text[14] = "Вашей команде поручили сложный проект. Команда не успевает в срок. Как руководитель - вы должны выбить еще недельку овер-дедлайна!";
        scenario_text[15] = "Ваша подчиненная собирается уйти на больничный, а заменить её некому.";

        // Details come in pairs per scenario. Entries [0] and [1] go with the test, [2] and [3]
        // with the new classmate, and so on up to [30] and [31] for the sick-leave case. Entries
        // 12 and 13 hold the same text, so the cold-call scenario shows the same detail whichever
        // of the two is rolled.
        dop_phase[0] = "Ты не готовился, зачем? Ведь это всего лишь тест. Наугад вполне можно пройти.\nУчитель почти не палит, можно загуглить вопросы. Но это довольно сложно, тест из новых - ответов почти нет... Что ты сделаешь?";
        dop_phase[1] = "Ты пытался подготовится. Так или иначе - ты надеешься хотя бы на 4. Ну или 3...\nНе повезло - учитель внимательно следит за всеми, включая тебя. Загуглить ответы - шансов нет. Что ты сделаешь?";
        dop_phase[2] = "Есть нюанс, тебя не устраивает в ней(нем) её(его) бахвальство и напыщенность!";
        dop_phase[3] = "Есть нюанс, у неё(него) к тебе исключительно деловая просьба и нет даже намека на романтику!";
        dop_phase[4] = "Можно забить на всё до последней недели (или пары дней) и потом, может быть, открыть учебник или нет.";
        dop_phase[5] = "Конечно я буду сидеть и учиться, чтобы не стать каким-нить программистом, который делает бесплатные тесты и выкладывает их в Google Play!";
        dop_phase[6] = "Конечно же я не пойду, ведь это трата моего личного времени на благо общества, которому абсолютно пофигу на меня! Лучше в Dotan пойти...";
        dop_phase[7] = "Субботник - стандартная практика. Кроме того, лучше избежать проблемы с учителями. Так и быть, работа то не сложная.";
        dop_phase[8] = "Клиент ведёт себя по хамски, оскорбляя тебя и называя 'Лжецом, вором и фальшиводуховщиком!'. Сами духи вскрыты.";
        dop_phase[9] = "Клиент ведёт себя адекватно, не орёт, не критикует тебя или твою работу. Он лишь хочет назад свои деньги за некачественный товар.";
        dop_phase[10] = "Можно или не замечать этого дальше, игнорируя её. Конце концов, это всего лишь скрепки в офисе... Не обеднеют.";
        dop_phase[11] = "Воровство есть воровство! А вдруг это часть твоей практики, некая проверка или целый культ посвящения? Нужно сказать начальнику!";
        dop_phase[12] = "Работу не выбирают... или выбирают. Так или иначе - тебе платят за это. Но вот проблема. Хам на телефоне, орущий матом и угрожающий тебе и твоим близким. Он требует, чтобы ты позвал начальника и оформил официальную жалобу. И он хочет, чтобы его требование считалось до судебным иском.";
        dop_phase[13] = "Работу не выбирают... или выбирают. Так или иначе - тебе платят за это. Но вот проблема. Хам на телефоне, орущий матом и угрожающий тебе и твоим близким. Он требует, чтобы ты позвал начальника и оформил официальную жалобу. И он хочет, чтобы его требование считалось до судебным иском.";
        dop_phase[14] = "Можно было бы попросить коллег помочь, но это значило бы проявить слабость. И скорее всего подставить самого себя... Сокращения близко...";
        dop_phase[15] = "Пытаться найти выход из этой ситуации не стандартными средствами и/или своими силами. Конечно, это может оказать иное влияние, а может и нет.";
        dop_phase[16] = "Он - неплохой человек. Просто слегка не понимает ценность чужого времени. Но это не повод отказать. Наверное...";
        dop_phase[17] = "ВЫ - высококвалифицированный специалист, а не мамкин компьютерщик. Хочет ВАШЕЙ помощи? Пускай оставляет заявку в ВАШЕ рабочее время. И готовит оплату.";
        dop_phase[18] = "Возможно это шанс проявить свои лучшие качества и добиться повышения... Ну или... Тебя просто используют?";
        dop_phase[19] = "Это та самая работа - за которую не похвалят в материальной оценке, а значит и силы свои, можно тратить в половину. Или треть. Или вовсе не тратить их...";
        dop_phase[20] = "Можно мягко намекнуть, что он - классный человек, но вот работа не для него";
        dop_phase[21] = "Это работа не для него. Но для вас. Вы - идете по карьерной лестнице вперед. И поэтому должны проявить качества руководителя - увольте стажера.";
        dop_phase[22] = "Стерпеть. Проглотить. Дождаться конца словесного поноса, игнорируя и медитируя. Всё хорошо. Это рабочий момент. Ваше время оплачено. Всё хорошо.";
        dop_phase[23] = "Всё хорошо. Ведь ВЫ точно уверены в своей точке зрения. ВЫ профессионал - а она никчемная, совершенно не разбирающаяся в этом деле тушка, орущая словно истеричка и!...";
        dop_phase[24] = "Необходимо вызвать это жалкое существо на ковер и напомнить, кто кормит его, его семью и кому он принадлежит. Да ВЫ столько! ДА ВЫ ЕГО ИЗ НИЗОВ!!! ДА КАК ОН?!...";
        dop_phase[25] = "Необходимо уладить конфликт мирными путями. Вы опытный директор, а это просто рабочий момент. Не приятный, но не критический.";
        dop_phase[26] = "Любовь - химическая реакция. Химическая реакция - не приносит вам прибыли. А вот штраф за нарушение рабочего режима - приносит вам прибыль.";
        dop_phase[27] = "Посмеяться, сделать добрый жест. Две половинки, возможно, нашли друг друга! Пускай они находят друг в друге то, что им нравится. Но в следующий раз - не на работе!";
        dop_phase[28] = "Или есть альтернативный вариант - подгонять команду. Недельку к дедлайну? Смех да и только! Да и проект простенький... Пускай работают по 12 часов 6/1!!!";
        dop_phase[29] = "Пытаться повлиять на вашего босса, опираясь на реальные сроки и демонстрируя всё усердие команды. Дедлайн был слишком жесткий и справиться не реально в срок!";
        dop_phase[30] = "Можно попытаться найти ей замену на время больничного, но это усугубит ситуацию с другими сотрудниками.";
        dop_phase[31] = "Или пытаться воздействовать на сотрудницу (возможно - материально).";

        // With int arguments the upper bound of RandomRange is exclusive, so prof 1 yields 1 to 4
        // and prof 2 yields 5 to 8, each with equal odds. If prof is none of 1 to 4, phase_01
        // keeps whatever it held before. It must already lie between 1 and 16 for the scenario
        // lookup further down.
        if (bd.prof == 1)
        {
            bd.phase_01 = Random.RandomRange(1, 5);
        }
		else if(bd.prof == 2)
		{
            bd.phase_01 = Random.RandomRange(5, 9);
        }
        else if (bd.prof == 3)
        {
            bd.phase_01 = Random.RandomRange(9, 13);
        }
        else if (bd.prof == 4)
        {
            // prof 4 calls RandomRange(13, 17), which gives 13, 14, 15 or 16: the four scenarios
            // in which the player manages subordinates.
            bd.phase_01 = Random.RandomRange(13, 17);
        }





        // Sets the two option labels for the chosen scenario. txt_txt[2] names the option whose
        // outcomes Q_01 writes, and txt_txt[4] the one Q_02 writes, so each label pairs with one
        // answer method. If phase_01 matches no branch, both labels keep their previous text.
        if (bd.phase_01 == 1)
        {
            txt_txt[2].text = "Попробую поставить ответы наугад";
            txt_txt[4].text = "Выжду более удачного момента, чтобы загуглить хотя бы часть ответов";
        }
        else if (bd.phase_01 == 2)
        {
            txt_txt[2].text = "Попробую показать равнодушие и холод, это работает... Вроде";
            txt_txt[4].text = "Если она(он) сделала(-л-) первый шаг - значит это судьба! Я рискну!";
        }
        else if (bd.phase_01 == 3)
        {
            txt_txt[2].text = "Подготовится тщательно за летние каникулы";
            txt_txt[4].text = "Отдыхать и ловить кайф, ведь живём один раз";
        }
        else if (bd.phase_01 == 4)
        {
            txt_txt[2].text = "Принять участие в субботнике";
            txt_txt[4].text = "Прогулять субботник";
        }
        else if (bd.phase_01 == 5)
        {
            txt_txt[2].text = "Обратиться к старшему продавцу/менеджеру и попробовать спихнуть конфликтную ситуацию на него";
            txt_txt[4].text = "Завуалированно, но решительно, отказать покупателю в возврате средств, пытаться отстаивать свою точку зрения";
        }
        else if (bd.phase_01 == 6)
        {
            txt_txt[2].text = "Сказать начальнику о факте мелкого воровства";
            txt_txt[4].text = "Попытаться забить и/или залить пост на пикабу об этом";
        }
        else if (bd.phase_01 == 7)
        {
            txt_txt[2].text = "Позвать старшего, если такой есть или попытаться разрешить конфликт самому";
            txt_txt[4].text = "Бросить трубку. Не он первый, не он последний в списке на обзвон... Да и за конфликт - не платят!";
        }
        else if (bd.phase_01 == 8)
        {
            txt_txt[2].text = "Попросить коллег помочь вам";
            txt_txt[4].text = "Искать подручные средства, изучать материал, улучшать свои навыки";
        }
        else if (bd.phase_01 == 9)
        {
            txt_txt[2].text = "Помочь с компом";
            txt_txt[4].text = "Отказать жестко и категорично";
        }
        else if (bd.phase_01 == 10)
        {
            txt_txt[2].text = "Сделать работу качественно";
            txt_txt[4].text = "Сделать работу кое как";
        }
        else if (bd.phase_01 == 11)
        {
            // In scenario 11 the first label is the harsher option (dismissal) and the second the
            // softer hint, and Q_01 and Q_02 follow the same order. Their failure texts for this
            // scenario are word for word the same.
            txt_txt[2].text = "Уволить новичка";
            txt_txt[4].text = "Намекнуть, что работа не для него";
        }
        else if (bd.phase_01 == 12)
        {
            txt_txt[2].text = "Терпеть, молчать, пытаться ровно дышать";
            txt_txt[4].text = "Скандал, истерика, минус нервы. У одного из вас.";
        }
        else if (bd.phase_01 == 13)
        {
            txt_txt[2].text = "Показать жалкому рабу его место и уволить если надо!";
            txt_txt[4].text = "Искать компромисс и решить конфликт. Если возможно...";
        }
        else if (bd.phase_01 == 14)
        {
            txt_txt[2].text = "Штраф! Выговор в личное дело!";
            txt_txt[4].text = "Шутливо решить этот вопрос";
        }
        else if (bd.phase_01 == 15)
        {
            txt_txt[2].text = "Ускорить команду, влиять на процесс самому, если понадобиться";
            txt_txt[4].text = "Пытаться выбить еще срок для завершения проекта";
        }
        else if (bd.phase_01 == 16)
        {
            txt_txt[2].text = "Воздействовать на сотрудницу";
            txt_txt[4].text = "Искать замену";
        }
        // Prefixing string.Empty only turns the expression into a concatenation and adds no
        // characters. For phase_01 = 6 this shows scenario_text[5].
        txt_txt[0].text = string.Empty + scenario_text[bd.phase_01 - 1];
        // Every round starts from 50 before the answer methods apply their modifiers. Without this
        // reset, a new round would begin from the previous round's adjusted value.
        chance = 50;
        // Called last, because Next_Phase reads the phase_01 value picked just above.
        Next_Phase();
    }
    /// <summary>
    /// Second step of a round. It rolls one of the two details that belong to the current scenario,
    /// shows it, opens the question and starts the 30-second countdown. phase_01 has to be set
    /// before this runs.
    /// </summary>
    public void Next_Phase()
    {
        // Scenario k calls RandomRange(2k - 1, 2k + 1), which returns 2k - 1 or 2k with equal
        // odds. For k = 5 that is 9 or 10, shown from dop_phase[8] or dop_phase[9]. A phase_01
        // that matches no branch leaves phase_02 unchanged.
        if (bd.phase_01 == 1)
        {
            bd.phase_02 = Random.RandomRange(1, 3);
        }
        else if (bd.phase_01 == 2)
		{
            bd.phase_02 = Random.RandomRange(3, 5);
        }
        else if (bd.phase_01 == 3)
        {
            bd.phase_02 = Random.RandomRange(5, 7);
        }
        else if (bd.phase_01 == 4)
        {
            bd.phase_02 = Random.RandomRange(7, 9);
        }
        else if (bd.phase_01 == 5)
        {
            bd.phase_02 = Random.RandomRange(9, 11);
        }
        else if (bd.phase_01 == 6)
        {
            bd.phase_02 = Random.RandomRange(11, 13);
        }
        else if (bd.phase_01 == 7)
        {
            bd.phase_02 = Random.RandomRange(13, 15);
        }
        else if (bd.phase_01 == 8)
        {
            bd.phase_02 = Random.RandomRange(15, 17);
        }
        else if (bd.phase_01 == 9)
        {
            bd.phase_02 = Random.RandomRange(17, 19);
        }
        else if (bd.phase_01 == 10)
        {
            bd.phase_02 = Random.RandomRange(19, 21);
        }
        else if (bd.phase_01 == 11)
        {
            bd.phase_02 = Random.RandomRange(21, 23);
        }
        else if (bd.phase_01 == 12)
        {
            bd.phase_02 = Random.RandomRange(23, 25);
        }
        else if (bd.phase_01 == 13)
        {
            bd.phase_02 = Random.RandomRange(25, 27);
        }
        else if (bd.phase_01 == 14)
        {
            bd.phase_02 = Random.RandomRange(27, 29);
        }
        else if (bd.phase_01 == 15)
        {
            bd.phase_02 = Random.RandomRange(29, 31);
        }
        else if (bd.phase_01 == 16)
        {
            bd.phase_02 = Random.RandomRange(31, 33);
        }
        else if (bd.phase_01 == 17)
        {
            bd.phase_02 = Random.RandomRange(33, 35);
        }
        else if (bd.phase_01 == 18)
        {
            bd.phase_02 = Random.RandomRange(35, 37);
        }
        else if (bd.phase_01 == 19)
        {
            bd.phase_02 = Random.RandomRange(37, 39);
        }
        else if (bd.phase_01 == 20)
        {
            bd.phase_02 = Random.RandomRange(39, 41);
        }


        // phase_02 counts from 1, hence the - 1: phase_02 = 10 shows dop_phase[9].
        txt_txt[1].text = string.Empty + dop_phase[bd.phase_02 - 1];
        // Both question objects are shown before the countdown starts, and Timer_f hides them
        // again if no answer arrives.
        Q_u_e_s_t[0].SetActive(true);
        Q_u_e_s_t[1].SetActive(true);
        // Starts at 30 because each tick decrements before displaying, so the first value on
        // screen is 29.
        seconds_left = 30;
        // StartCoroutine runs Timer_f up to its first yield right away, so 29 is on screen before
        // Next_Phase returns. The handle is stored so that Q_01 and Q_02 can stop the countdown.
        timer_co = StartCoroutine(Timer_f());
        for (int i = 0; i < N_Act_Obj.Length; i++)
        {
            N_Act_Obj[i].SetActive(false);
        }
    }
    /// <summary>
    /// Countdown for one question, traced from a start at t = 0. It shows 29 at once and 0 at t =
    /// 29 s, then waits until t = 31 s. At that point it hides both question objects and writes the
    /// timeout message if no answer came in. Stopping it through timer_co ends it before any of
    /// that happens.
    /// </summary>
    private IEnumerator Timer_f()
    {
        // Checked once, when the coroutine starts. If answered is already true, nothing below
        // runs, including the hiding of the question objects.
        if (!answered)
        {
            // Runs a fixed 30 ticks of one second each, regardless of the value seconds_left
            // started with.
            for (int i = 0; i < 30; i++)
            {
                // Decrementing before the display is why the readout goes from 29 to 0 rather than
                // from 30 to 1.
                seconds_left--;
                Timer_t.text = string.Empty + seconds_left;

                yield return new WaitForSeconds(1);
            }
            // This extra second keeps the 0 on screen for a full second. With both waits, the
            // question closes about 31 seconds after it opened.
            yield return new WaitForSeconds(1);
            // The question closes here whether or not an answer was given; only the message below
            // depends on answered.
            Q_u_e_s_t[0].SetActive(false);
            Q_u_e_s_t[1].SetActive(false);
            // Q_01 and Q_02 both stop this coroutine and set answered. The timeout message is
            // therefore written only when no answer came in during the countdown.
            if (!answered)
            {
                Result.text = "Ты не успел принять решение. Что ж... Удача же, приняла решение за тебя, но оно - неизвестно. Почему? Неверно. Из-за чего? Верно. Твоей нерешительности! Ты провалили стресс-тест. Действуй быстрее в следующий раз. 'Куй железо, пока горячо!'";
            }
        }

    }


    /// <summary>
    /// Resolves the option labelled in txt_txt[2]. Each branch adds the three modifiers from bd to
    /// chance and rolls 1 to 100. It writes the success text when roll &lt;= chance and the failure
    /// text otherwise, then stops the timer and closes the question. The modifier table is
    /// identical in every branch here and in Q_02, so the odds depend only on the stored answers,
    /// not on the scenario or option.
    /// </summary>
    public void Q_01()
    {
        // Branches are keyed by phase_01 in the same order as scenario_text. Branch 1 is the test
        // scenario and branch 16 the sick-leave scenario. If phase_01 matches no branch, no
        // outcome is written and txt_txt[3] keeps its previous text.
        if (bd.phase_01 == 1)
        {
            // The modifiers add to chance rather than recompute it, and chance returns to 50 only
            // in Moduliacia_Func and Again_Btn. A second answer in the same round therefore starts
            // from the adjusted value: two calls with all three answers at 1 give 63 and then 76.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            // The three chains are independent, so their effects simply add up. For example,
            // answers 1, 3 and 2 give 50 + 6 - 5 - 1 = 50.
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            // RandomRange(1, 101) returns 1 to 100, since the upper bound is exclusive for ints.
            // With chance 50, rolls 1 to 50 give the success text and rolls 51 to 100 the failure
            // text. The second test is the exact complement of the first.
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Часть вопросов была действительно очень простой, а на часть - ты смог угадать ответ верно! Ты получили 4. С минусом.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты не смог правильно ответить ни на один ответ, а из угаданных - лишь 2 были верными! Это провал, это двойка.";
            }
        }
        else if (bd.phase_01 == 2)
        {
            // Scenario 2, the cold-shoulder option. With all three answers at 3, chance falls to
            // 50 - 6 - 5 - 2 = 37, so only rolls 1 to 37 bring the warm outcome.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Есть такие люди, которые способны проломить любую преграду. Даже холодное отношение к ним! Человек перед тобой - из таких! Этот человек окутал тебя заботой, теплом и вниманием. Тебе повезло";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Твоё холодное отношение никак не повлияло на неё(него). Оно повлияло лишь на тебя. Оставив тебя одного в твоём холодном, темном, мирке. Что ж, возможно однажды тебе повезет больше, НО НЕ СЕЙЧАС.";
            }
        }
        else if (bd.phase_01 == 3)
        {
            // Scenario 3, studying over the summer. Both outcome texts say the player studied, and
            // the roll decides only whether it paid off. Answers 2, 2 and 2 give 50 - 3 - 2 - 1 =
            // 44.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты конечно же упорно сидел и читал всё что задавали и был единственным (ну почти), кто сделал это! И это принесло результат: учителя заметили твоё старание, а первые оценки в семестре - пятерки!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты конечно же упорно сидел и читал всё что задавали и был единственным (ну почти), кто сделал это! Но вот результата это не принесло, увы.";
            }
        }
        else if (bd.phase_01 == 4)
        {
            // Scenario 4, joining the clean-up day. A bd field still at 0, for example after
            // Again_Btn, adds nothing: answers 1, 0 and 0 give 56.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Это было не очень сложно. Ты и твои одноклассники убирали листья, но зато пообщались и развеялись. Дота никуда не уйдет, в отличие от задора юности!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Очередной выходной - просто и бесполезно выброшен в мусорную корзину. Вместе со всеми листьями, которые уже на следующей неделе выпадут снова.";
            }
        }
        else if (bd.phase_01 == 5)
        {
            // Scenario 5, passing the refund to a senior seller. Answers 3, 1 and 1 give 50 - 6 +
            // 5 + 2 = 51, so a roll of 51 still succeeds and a roll of 52 fails.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы обратились к старшему продавцу, он грамотно разрулил вопрос, а ты получил ценный рабочий опыт.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Вы обратились к старшему продавцу, он увидел вскрытый флакон, недовольного покупателя и сделал возврат. Вот только продукция уже вскрыта. И это вычтут из ТВОЕЙ зарплаты!";
            }
        }
        else if (bd.phase_01 == 6)
        {
            // Scenario 6, reporting the paper-clip theft. Answers 1, 2 and 3 give 50 + 6 - 2 - 2 =
            // 52.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Босс поблагодарил тебя за то, что ты рассказал ему про этот случай. Но он итак знал об этом и уже делал выговор. Видимо, будет искать иное решение.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Оказалось, что босс и эта сотрудница - друзья. У неё дети и у них сейчас сессия, поэтому нужно много бумаги и скрепок. А вообще - это не ваше дело и нужно следить за своей работой! Теперь ты краснеешь...";
            }
        }
        else if (bd.phase_01 == 7)
        {
            // Scenario 7, calling a senior about the abusive caller. Answers 2, 1 and 3 give 50 -
            // 3 + 5 - 2 = 50, the same as no modifiers at all.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Пришел твой начальник, сделал вид, что записывает претензию, закончил разговор и рассмеялся. У тебя не будет проблем, ведь база данных телефонов - всё равно нелегальная, а значит и претензии - не действительные";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Кажется твой начальник был разочарован в твоем умении общения, стрессоустойчивости и решения конфликтов... Он лишил тебя премии.";
            }
        }
        else if (bd.phase_01 == 8)
        {
            // Scenario 8, asking colleagues for help. Answers 1, 1 and 3 give 50 + 6 + 5 - 2 = 59.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Коллектив у тебя попался - крайне хороший! Они с удовольствием помогли тебе, разъяснили некоторые аспекты твоей работы и помогли решить проблемную ситуацию.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Коллегам совершенно нет дела до твоих проблем. Твои проблемы - это твои проблемы. Кажется тебе с ними не повезло...";
            }
        }
        else if (bd.phase_01 == 9)
        {
            // Scenario 9, helping with the reinstall. Answers 3, 2 and 1 give 50 - 6 - 2 + 2 = 44.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты удачно и довольно быстро переустановил винду своему знакомому. У него довольно мощный игровой пк с быстрым SSD. А еще вы неплохо пообщались, ведь он - веселый парень. Настроение стало позитивным на весь день!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Всё тянулось очень медленно, это заняло более 2 часов... Переустановка драйверов, программ, копирование со старой флешки... Знакомый вечно ворчал, это всё давило на твой мозг. В итоге, ты вернулся домой лишь вечером, с головной болью и полностью измотанный.";
            }
        }
        else if (bd.phase_01 == 10)
        {
            // Scenario 10, doing the extra work properly. Answers 2, 3 and 1 give 50 - 3 - 5 + 2 =
            // 44, so rolls 45 to 100 produce the criticism text.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Работа - есть работа. Возможно, именно благодаря таким обязанностям, ты сможешь продвинуться по карьере. Ты сделал всё грамотно, правильно. И это возымело успех - начальник уже здоровается с тобой лично, рукопожатием!..";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты старался как мог, но твой босс не просто не оценил тебя, но еще и раскритиковал, ведь ты 'не правильно указал данные тут, тут и вот тут!!!'. Еще бы, это ведь НЕ твоя основная работа, на которую ты угробил 2 выходных... Теперь ты еще остался и без премии.";
            }
        }
        else if (bd.phase_01 == 11)
        {
            // Scenario 11, dismissing the intern. The failure text here is the same as the one
            // Q_02 writes for this scenario, so the two options differ only in their success text.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты решил обговорить с новичком об увольнении. На удивление, он сам был не против. Более того, он первый начал разговор с того, что не готов к этой должности. Через несколько дней, ты нашел куда более лучшего кандидата!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Новичок попался не простой... Сын судьи. Начались месяцы разбирательства. Один за другим. А место было занято новичком. Фирма теряла прибыль, слухи про то, что ты - тиран, распространялись... Это сильно ударило по имиджу и бизнесу.";
            }
        }
        else if (bd.phase_01 == 12)
        {
            // Scenario 12, enduring the abuse in silence. Answers 0, 3 and 3 (first field never
            // set) give 50 - 5 - 2 = 43.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Видя то, как вы терпите весь тот понос и всю ту гниль, что выливается на вас, руководитель вашего отдела сама наорала на эту 'мадам' и похвалила вас за терпение. + отношение с руководством!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Видя твою пассивную позицию, к 'яжматери' присоединились другие (и откуда они берутся? с собой таскают друг друга?), в итоге вечером у тебя началась сильная мигрень, а всю неделю было подавленное настроение.";
            }
        }
        else if (bd.phase_01 == 13)
        {
            // Scenario 13, putting the challenger in his place. Answers 3, 0 and 1 give 50 - 6 + 2
            // = 46.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы - не вы, когда кто-то хочет оспорить ваш авторитет! Вызвав на ковёр этого 'бунтовщика', вы прямо и открыто стали угрожать ему увольнением, урезанием з/п и лишением премии, а так же плохой отметкой в личном деле, плохими рекомендациями и т.д. Ваше влияние подействовало. Сотрудник теперь - крайне послушный.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Всё оказалось сложнее, чем вы представляли. А именно - под его слова 'вписались' почти все сотрудники. Кажется назревает корпоративный бунт, что уже грозит простоями, задержками в работе и кучей проблем с поставщиками... Простыми словами вопрос было не решить - пришлось выписывать доп. премии...";
            }
        }
        else if (bd.phase_01 == 14)
        {
            // Scenario 14, fining the couple. Answers 1, 0 and 2 give 50 + 6 - 1 = 55.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы прекрасно знаете, чем заканчивают все эти романчики на работе - плохими сроками, неудачными проектами и провальными идеями. На работе нужно думать лишь об одном - работе! Пускай эти нюни разводят дома, а сейчас вы развели их на штраф.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Вы попытались среагировать на ситуацию крайне жестко и демократично, но на ваши действия - нашлись противодействия. Коллектив поддержал парочку и сплотился вокруг них. Вас переставили перед фактом - или отменить решение о штрафе или производство 'встанет'. У вас не встал интерес к этому, пришлось... Прогнуться под давлением...";
            }
        }
        else if (bd.phase_01 == 15)
        {
            // Scenario 15, pushing the team harder. Even the best case, with all answers at 1,
            // gives 63, so 37 of the 100 rolls still fail.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Стрессоустройчивость - одно из тех качеств, за которые вам платят. А еще за сроки. Вы ускорили команду и сами работали без выходных. Что ж, всё получилось и все довольны неплохой премией за успешную сделку.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Вы стали подгонять команду и пытаться разобраться в ситуации сами, но всё стало лишь хуже, т.к. вы не очень понимали технические моменты их работы, а команде еще приходилось отвлекаться на вас. Вы не успели вовремя и сделка сорвалась.";
            }
        }
        else if (bd.phase_01 == 16)
        {
            // Scenario 16, pressing the employee who is going on sick leave. The worst case, with
            // all answers at 3, gives 37. In a round started by Moduliacia_Func and answered once,
            // chance stays within 37 to 63.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Она - хороший сотрудник. И человек. Вы тоже. Понимая то, что поиск сотрудницы в короткие сроки, может отнять много сил и денег, вы решили просто задобрить её дополнительной премией, не очень большой, но куда более приемлемой для вас, чем поиск нового сотрудника.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ваши уговоры привели лишь к скандалу. Она - человек, а не ваша кукла. Она тоже может заболеть. И ей необходимо лечение, по дмс, минимум на неделю. Теперь вы не просто вынуждены искать сотрудника в кратчайшие сроки, но и отношение с сотрудниками ухудшено.";
            }
        }
        // timer_co is null only when Next_Phase has never run on this instance. Stopping the
        // countdown here is what keeps Timer_f from writing the timeout message later.
        if (timer_co != null)
        {
            StopCoroutine(timer_co);
        }
        // Stays true until Moduliacia_Func starts the next round.
        answered = true;
        // Hiding happens here because the stopped coroutine never reaches its own hiding step.
        Q_u_e_s_t[0].SetActive(false);
        Q_u_e_s_t[1].SetActive(false);
    }



	/// <summary>
	/// Resolves the option labelled in txt_txt[4], with the same modifier table, roll and
	/// close-down steps as Q_01. For the same stored answers, both options in a scenario have
	/// exactly the same odds, and only the texts differ.
	/// </summary>
	public void Q_02()
    {
        // Same scenario order as in Q_01. A new scenario needs a branch here, a branch in Q_01, an
        // entry in scenario_text, two in dop_phase and a label pair in Moduliacia_Func.
        if (bd.phase_01 == 1)
        {
            // Scenario 1, waiting for a chance to look answers up. With a zero in every modifier
            // field, chance stays at 50, an even split over 1 to 100.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            // The roll is fresh on each call. With chance 59, a roll of 59 succeeds and a roll of
            // 60 fails, because the test is <=.
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Учитель был не слишком внимательный, видимо ему платят вовсе не за это (ну да). Ты с легкостью загуглил бОльшую часть. 4-ка твоя!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Учитель постоянно смотрел на аудиторию, а когда отворачивался - ты не мог найти нужный ответ. Сколько же спама и ненужных сайтов в инете?! Да и связь не очень! И батарейка почти села! Ты провалил. Это двойка!";
            }
        }
        else if (bd.phase_01 == 2)
        {
            // Scenario 2, taking the risk and responding warmly. Answers 1, 3 and 3 give 50 + 6 -
            // 5 - 2 = 49.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Симпатия, проявление эмоций, смех. Всё это - то, что помогло тебе сблизиться с этим человеком. А еще твоя решимость! Вот это - удача.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Твой напор лишь вогнал в краску и тебя и того человека. К чему столько внимания к новичку? Твои одноклассники стали смеяться уже над тобой, а не с тобой. А тот человек - просто игнорит тебя. Видимо, удача улыбнулась, но не тебе. Возможно, над тобой...";
            }
        }
        else if (bd.phase_01 == 3)
        {
            // Scenario 3, resting all summer. Answers 3, 3 and 1 give 50 - 6 - 5 + 2 = 41.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Придя после лета, никто особо не спрашивал домашку. Все восхищались, как выросли девочки.. Ну и мальчики тоже. А про домашку не особо кто-то спрашивал.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты забыл все формулы геометрии, не прочитал литературу. У тебя появились неуды в первом же семестре и ты потерял множество нервов. Стоило ли оно того? Не думаю.";
            }
        }
        else if (bd.phase_01 == 4)
        {
            // Scenario 4, skipping the clean-up day. Answers 2, 1 and 1 give 50 - 3 + 5 + 2 = 54.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Подумаешь, какой-то там субботник! Нужно уметь ценить своё время, именно поэтому ты и прогулял его. Уже в понедельник, все угрозы про отсутствие кого-либо на субботнике были забыты.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты прогулял субботник, а в понедельник тебя стали ругать, было довольно стыдно, ведь ты - прыщ на тебе общества! Конечно... Это не сильно повлияло на твою самооценку.";
            }
        }
        else if (bd.phase_01 == 5)
        {
            // Scenario 5, refusing the refund. Answers 1, 2 and 2 give 50 + 6 - 2 - 1 = 53.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты настоял на том, что флакон уже вскрыт, а значит возврату не подлежит! Покупатель потребовал книгу жалоб. Написал на тебя жалобу. Но кому какое дело? Их никто не читает...";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты стал спорить с покупателем. Это услышали другие покупатели. Началась небольшая перепалка, подошел старший и всё разрулил. Выписав тебе выговор в личное дело и лишив премии...";
            }
        }
        else if (bd.phase_01 == 6)
        {
            // Scenario 6, posting about the theft online. Both outcome texts begin with the same
            // sentence, and the roll decides whether the boss reacts.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты решил ничего не говорить начальнику, а просто запилить посты в соц. сети. Получилось ли у тебя срубить много лайков? Да. Стал ли ты себя чувствовать как-то не правильно? Конечно же нет!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты решил ничего не говорить начальнику, а просто запилить посты в соц. сети. Но кое чего, ты не учел. А точнее, кое кого. Начальник тоже человек! (вау?!) и у него тоже есть страница в соц. сетях. И он крайне негативно высказался по данному вопросу, но уже в рабочее время и прямо тебе в лицо.";
            }
        }
        else if (bd.phase_01 == 7)
        {
            // Scenario 7, hanging up on the caller. Answers 2, 2 and 1 give 50 - 3 - 2 + 2 = 47.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Начальник ничего не узнал, это просто обычная угроза, многочисленная, крайне обычная и совершенно бесполезная.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Видимо тебе не повезло, начальник узнал о звонке и взбесился твоим, крайне безответственным и глупым поступком! Выговор, лишении премии, а так же, возможно, тебя ждет увольнение...";
            }
        }
        else if (bd.phase_01 == 8)
        {
            // Scenario 8, studying alone. Answers 3, 1 and 2 give 50 - 6 + 5 - 1 = 48.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Грызть гранит науки - бывает очень полезно. А еще гуглить. Спрашивать на специализированных форумах и сайтах. Твои знания и проф. навыки значительно выросли!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты искал везде. Ты искал как мог. Увы, всё тщетно. Нет решения многих рабочих аспектов. Кажется, в этом месяце зарплата будет на 1 премию меньше...";
            }
        }
        else if (bd.phase_01 == 9)
        {
            // Scenario 9, refusing to help. Answers 1, 3 and 1 give 50 + 6 - 5 + 2 = 53.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Твои слова - возымели эффект. Знакомый понял, что ты не очередной беспомощный червь, а настоящий человек. Личность. Он предложил за работу ту сумму, которая устроила вас обоих.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты отказал ему и он обиделся на тебя. А жаль, работы то было на 20 минут, причем комп сам бы всё сделал... А теперь ты остался без друга, который мог бы выручить тебя в ТВОЕЙ сложной, жизненной ситуации.";
            }
        }
        else if (bd.phase_01 == 10)
        {
            // Scenario 10, doing the extra work carelessly. Answers 2, 3 and 3 give 50 - 3 - 5 - 2
            // = 40.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Дело оказалось простым, ты с легкостью справился, за что получил похвалу и знак благодарности, в виде повышенной премии!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ты крупно облажался, босс наорал на тебя и кажется скоро тебе придется более качественно искать... новую работу или способ сохранить текущую должность...";
            }
        }
        else if (bd.phase_01 == 11)
        {
            // Scenario 11, hinting to the intern. Answers 3, 2 and 2 give 50 - 6 - 2 - 1 = 41.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Ты решил поговорить с новичком о его навыках. Но он первый начал разговор с того, что не готов к этой должности. В итоге - он написал заявление по собственному желанию, а через несколько дней, ты нашел куда более умелого кандидата!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Новичок попался не простой... Сын судьи. Начались месяцы разбирательства. Один за другим. А место было занято новичком. Фирма теряла прибыль, слухи про то, что ты - тиран, распространялись... Это сильно ударило по имиджу и бизнесу.";
            }
        }
        else if (bd.phase_01 == 12)
        {
            // Scenario 12, arguing back. Answers 1, 1 and 2 give 50 + 6 + 5 - 1 = 60.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Видя то, что у вас есть стальные нервы, характер и прочее - 'яжматерь' вынуждена отступить и по умерить свой праведный пыл. Вы же окрыленные победой справились в этом не легком бою. Но вот только, головная боль никуда не денется, увы.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "На вашу перепалку пришел твой босс. Долго не разбираясь, ОНА сделала тебе выговор и стала любезничать с твои оппонентом... Кажется ты смекнул в чем дело, но сделать ничего не смог... Увы, это поражение. Это минус премия.";
            }
        }
        else if (bd.phase_01 == 13)
        {
            // Scenario 13, seeking a compromise. Both outcomes describe a settled conflict, and
            // the roll only changes what it costs. Answers 2, 0 and 3 give 50 - 3 - 2 = 45.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Поговорив с этим бунтарем наедине, вы оба пришли к компромиссу. Ваш авторитет укрепился, а у бунтаря появилась мотивация в виде 'будущего повышения'. Хех. Ну он и глупец... Ваше бахвальство не знает границ!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Бунтарь был не против решить вопрос мирным путём и закончить попытки подорвать ваш авторитет. Вот только стоило ли это того?.. А конкретно - повышение его оклада и дополнительная премия... + это вызвало определенные вопросы и недовольство у других сотрудников...";
            }
        }
        else if (bd.phase_01 == 14)
        {
            // Scenario 14, treating the couple lightly. Answers 0, 1 and 0 give 50 + 5 = 55.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы, буквально, благословили парочку, дав им пару выходных (НО НЕ БОЛЬШЕ!!!). Они были вам очень благодарны и пообещали назвать своего первого сына(ну или дочку) вашим именем. Ах! Влюбленные врунишки ;)";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Вы ослабили хватку и этим воспользовались другие. Кто-то что-то сказал кому-то и вот у вас на рабочем месте уже беременная мадам, которая не желает перетрудиться, а уволить её у вас просто не получится, ведь согласно кодексу РФ... Ой да просто не получится - хватку то вы уже потеряли!";
            }
        }
        else if (bd.phase_01 == 15)
        {
            // Scenario 15, negotiating more time. Answers 3, 3 and 2 give 50 - 6 - 5 - 1 = 38.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы, как истинный босс, взяли быка за рога и стали договариваться на более приемлемые сроки. Ваш бизнес партнер, согласился и вы продлили дедлайн. Теперь команда справится в срок!";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Ваши попытки выбить дополнительные дни, провались. Переговоры зашли в тупик. Партнеры поняли, что ваша команда не справляется. Кажется, вы потеряли крупный заказ, партнеров, время и рубли.";
            }
        }
        else if (bd.phase_01 == 16)
        {
            // Scenario 16, finding a replacement. Answers 1, 2 and 1 give 50 + 6 - 2 + 2 = 56.
            if (bd.i_am_prof == 1)
            {
                chance += 6;
            }
            else if (bd.i_am_prof == 2)
            {
                chance -= 3;
            }
            else if (bd.i_am_prof == 3)
            {
                chance -= 6;
            }
            if (bd.my_type_is == 1)
            {
                chance += 5;
            }
            else if (bd.my_type_is == 2)
            {
                chance -= 2;
            }
            else if (bd.my_type_is == 3)
            {
                chance -= 5;
            }
            if (bd.i_think_my_l_is == 1)
            {
                chance += 2;
            }
            else if (bd.i_think_my_l_is == 2)
            {
                chance -= 1;
            }
            else if (bd.i_think_my_l_is == 3)
            {
                chance -= 2;
            }
            roll = Random.RandomRange(1, 101);
            if (roll <= chance)
            {
                txt_txt[3].text = "Вы на удивление быстро нашли временную замену. Она оказалась очень профессиональным работником, грамотно справлялась и теперь, у вас уже есть достойный кандидат, если он понадобиться.";
            }
            else if (roll > chance)
            {
                txt_txt[3].text = "Вы не смогли найти квалифицированного работника за столь короткий срок. Ваша компания встала и вы потеряли очень крупные суммы.";
            }
        }
        // Same close-down as in Q_01. timer_co is null only when Next_Phase never ran here, and
        // stopping the countdown is what prevents a later timeout message.
        if (timer_co != null)
        {
            StopCoroutine(timer_co);
        }
        // Stays true until Moduliacia_Func clears it at the start of the next round.
        answered = true;
        // The stopped coroutine never reaches its own hiding step, so the question is closed here.
        Q_u_e_s_t[0].SetActive(false);
        Q_u_e_s_t[1].SetActive(false);
    }
    /// <summary>
    /// Returns to the starting state. Every bd field this class reads goes back to 0, chance goes
    /// back to 50, and the visible result texts are emptied. The setter methods must run again
    /// before Moduliacia_Func, because prof 0 selects no scenario and leaves phase_01 at 0.
    /// </summary>
    public void Again_Btn()
	{
        bd.prof = 0;
        // With the three modifier fields at 0, none of their chains in Q_01 or Q_02 takes a
        // branch. Until the setters run again, an answer keeps chance at 50.
        bd.i_am_prof = 0;
        bd.my_type_is = 0;
        bd.i_think_my_l_is = 0;
        bd.phase_01 = 0;
        bd.rnd_dop_phase = 0;
        bd.phase_02 = 0;
        // Restored here as well as in Moduliacia_Func, so the next round starts from the same base
        // either way.
        chance = 50;
        // The answer outcome in txt_txt[3] and a timeout message in Result are cleared here.
        txt_txt[3].text = string.Empty;
        Result.text = string.Empty;
        bd.question = string.Empty;
        Panels[0].SetActive(false);
        Panels[1].SetActive(true);
    }


    private void Update()
	{
		
	}
}
