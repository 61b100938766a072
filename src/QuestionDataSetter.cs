/*
 * Fills the static table BaseGameData.CardSetData with twelve fixed question sets when Unity calls
 * Start on this component, which happens once before its first frame update. Each entry is written
 * field by field: a display name and picture key, a multiple-choice topic with four options and an
 * answer, a card-ordering topic with five card-name slots and five answer slots, a video address,
 * a ScratchCode key, and three program listings in VB, Python and C that are stored only as text.
 * Nothing in this method reads the table back. Any code that reads CardSetData has to run after
 * this Start, and each run of Start replaces the whole array with a new one.
 */
using UnityEngine;

/// <summary>
/// Has no fields of its own; all of the state it produces lives in BaseGameData. Entries are
/// reached by literal index 0 to 11, so the array size of 12 and these indices must change together
/// whenever a set is added or removed.
/// </summary>
public class QuestionDataSetter : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        /*重複1*/
        BaseGameData.CardSetData = new BaseGameData.cardSetData[12];

        // The array allocated just above starts with default entries, and each field is then
        // written straight onto CardSetData[0] without building the entry first. C# allows that
        // only when cardSetData is a value type, because a class array would hold null references
        // here. The two-digit suffix "00" recurs in CardSetPic, ChooseSpriteName,
        // CooperateSpriteName and ScratchCode, and every set in this method keeps that suffix
        // equal to its own array index.
        BaseGameData.CardSetData[0].CardSetName = "重複1";
        BaseGameData.CardSetData[0].CardSetPic = "Set00";
        // Sets 0, 1 and 2 store exactly the same ChooseTopic text; only the sprite named on the
        // next line differs between them.
        BaseGameData.CardSetData[0].ChooseTopic = "請問按照下列排組機器人會走到哪個位置";
        BaseGameData.CardSetData[0].ChooseSpriteName = "Choose00";

        // ChooseOption always gets four entries in this method. Sets 0 to 5 use the letters A to
        // D, sets 6 to 8 use whole move sequences, and sets 9 to 11 use numbers written as
        // strings.
        BaseGameData.CardSetData[0].ChooseOption = new string[4];
        BaseGameData.CardSetData[0].ChooseOption[0] = "A";
        BaseGameData.CardSetData[0].ChooseOption[1] = "B";
        BaseGameData.CardSetData[0].ChooseOption[2] = "C";
        BaseGameData.CardSetData[0].ChooseOption[3] = "D";

        // The answer is kept as a digit string, not an int, so any check against it has to compare
        // strings or parse first. Across all twelve sets the value stays between "1" and "4",
        // matching the four options.
        BaseGameData.CardSetData[0].ChooseAnser = "3";
        BaseGameData.CardSetData[0].CooperateTopic = "利用以下卡牌，排出機器人走到石頭的順序";
        BaseGameData.CardSetData[0].CooperateSpriteName = "Cooperate00";

        // Every set allocates exactly five card-name slots. Unused trailing slots are filled with
        // empty strings instead of being left null, so the length stays five no matter how many
        // cards the set really uses.
        BaseGameData.CardSetData[0].CooperateCardName = new string[5];
        BaseGameData.CardSetData[0].CooperateCardName[0] = "card_前進";
        BaseGameData.CardSetData[0].CooperateCardName[1] = "card_重複二";
        BaseGameData.CardSetData[0].CooperateCardName[2] = "card_右轉";
        BaseGameData.CardSetData[0].CooperateCardName[3] = "";
        BaseGameData.CardSetData[0].CooperateCardName[4] = "";

        // Every set also gives the answer five slots. In every set, each non-empty digit stays
        // within the number of non-empty card names in that set: here three cards and the answers
        // "3", "2", "1". Later sets show that a digit can repeat and that the filled answer slots
        // can outnumber the cards.
        BaseGameData.CardSetData[0].CooperateAnser = new string[5];
        BaseGameData.CardSetData[0].CooperateAnser[0] = "3";
        BaseGameData.CardSetData[0].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[0].CooperateAnser[2] = "1";
        BaseGameData.CardSetData[0].CooperateAnser[3] = "";
        BaseGameData.CardSetData[0].CooperateAnser[4] = "";

        // VideoName holds a full web address, unlike the picture and sprite fields, which hold
        // short keys such as "Set00".
        BaseGameData.CardSetData[0].VideoName = "http://203.0.113.10/videos/set00.mp4";
        // ScratchCode follows the same key pattern as the sprite names: the "Code_S" prefix plus
        // the two-digit set index.
        BaseGameData.CardSetData[0].ScratchCode = "Code_S00";

        BaseGameData.CardSetData[0].VBCode = "Private Sub Form_Activate()\n" +
                                             "For i= 1 To 3 \n" +
                                             "    ‘turnright‘機器人右轉的虛擬碼\n" +
                                             "       print “右轉”\n" +
                                             "  Next\n" +
                                             "\u00A0‘右轉三次\n" +
                                             "End Sub\n";
        // Indentation inside these Python pieces uses literal tab characters embedded in the
        // string. Traced as shown, xrange(3) calls robot.turn_right three times, which matches the
        // three iterations in the VB listing above.
        BaseGameData.CardSetData[0].PythonCode = "def robot.turn_right():\n" +
                                                 "	#turnright  #機器人執行右轉的虛擬碼\n" +
                                                 "	print(‘右轉')\n" +
                                                 "\n" +
                                                 "\n" +
                                                 "for i in xrange(3):\n" +
                                                 "	robot.turn_right()\n" +
                                                 "#三次右轉\n";

        BaseGameData.CardSetData[0].CCode = "\u00A0#include<stdio.h>\n" +
                                            " \n" +
                                            "int main(){ \n" +
                                            "//主程式\n" +
                                            "    int i; \n" +
                                            "    for (i=0; i < 3; i++){ \n" +
                                            "      //TurnRight; //機器人右轉的虛擬碼\n" +
                                            "      printf(“機器人向右轉第%d次\\n”, i +1); \n" +
                                            "    } //執行三次右轉\n" +
                                            "    return 0;\u000B" +
                                            "\n}\n";

        /*重複2*/
        BaseGameData.CardSetData[1].CardSetName = "重複2";
        // Set 1 starts here. It uses the same field layout as set 0, with every key suffix changed
        // to "01".
        BaseGameData.CardSetData[1].CardSetPic = "Set01";
        BaseGameData.CardSetData[1].ChooseTopic = "請問按照下列排組機器人會走到哪個位置";
        BaseGameData.CardSetData[1].ChooseSpriteName = "Choose01";

        BaseGameData.CardSetData[1].ChooseOption = new string[4];
        BaseGameData.CardSetData[1].ChooseOption[0] = "A";
        BaseGameData.CardSetData[1].ChooseOption[1] = "B";
        BaseGameData.CardSetData[1].ChooseOption[2] = "C";
        BaseGameData.CardSetData[1].ChooseOption[3] = "D";

        // The answer here is "2", a different option from set 0's "3", even though both sets store
        // the same ChooseTopic text.
        BaseGameData.CardSetData[1].ChooseAnser = "2";
        // Unlike set 0, this CooperateTopic asks for every card to be used, and the answer slots
        // below fill four positions from only three cards.
        BaseGameData.CardSetData[1].CooperateTopic = "所有排都需要被使用狀況下，排出機器人走到木頭的順序";
        BaseGameData.CardSetData[1].CooperateSpriteName = "Cooperate01";
        BaseGameData.CardSetData[1].CooperateCardName = new string[5];
        BaseGameData.CardSetData[1].CooperateCardName[0] = "card_前進";
        BaseGameData.CardSetData[1].CooperateCardName[1] = "card_右轉";
        BaseGameData.CardSetData[1].CooperateCardName[2] = "card_重複二";
        BaseGameData.CardSetData[1].CooperateCardName[3] = "";
        BaseGameData.CardSetData[1].CooperateCardName[4] = "";

        // The four filled answers are "1", "2", "3", "1": with three cards listed, digit "1"
        // appears twice, so one card position occurs twice in the expected sequence. The fifth
        // slot stays empty.
        BaseGameData.CardSetData[1].CooperateAnser = new string[5];
        BaseGameData.CardSetData[1].CooperateAnser[0] = "1";
        BaseGameData.CardSetData[1].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[1].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[1].CooperateAnser[3] = "1";
        BaseGameData.CardSetData[1].CooperateAnser[4] = "";

        BaseGameData.CardSetData[1].VideoName = "http://203.0.113.10/videos/set01.mp4";
        BaseGameData.CardSetData[1].ScratchCode = "Code_S01";

        // The VB listing nests the loops two deep: the outer loop runs twice, and the inner loop
        // runs five times or twice, depending on the If. Its last piece, "End Sub", has no
        // trailing \n, unlike the listings for sets 0 and 2.
        BaseGameData.CardSetData[1].VBCode = "Private Sub Form_Activate()\n" +
                                             "For i  = 1 To 2 \n" +
                                             "If 已完成的總分數=最少 Then \n" +
                                             "     For j=1 to 5\n" +
                                             "          ‘Action ()  ‘行動的虛擬碼\n" +
                                             "             print “可執行前進、後退、左轉、右轉當中的其中一個動作”\n" +
                                             "     Next j\n" +
                                             "     ‘完成行動 5 次 \n" +
                                             "Else\n" +
                                             "      For j=1 to 2\n" +
                                             "          ‘Action ()  ‘行動的虛擬碼\n" +
                                             "           print “可執行前進、後退、左轉、右轉當中的其中一個動作”\n" +
                                             "      Next j\n" +
                                             "      ‘完成行動 2 次 \n" +
                                             "End If\n" +
                                             "Next I\n" +
                                             "End Sub";

        // Tabs and non-breaking spaces are mixed inside these lines, so the stored indentation is
        // not plain spaces. Traced: action2 counts from 1 while count < 3 and prints twice;
        // action5 counts from 1 while count < 6 and prints five times.
        BaseGameData.CardSetData[1].PythonCode = "def action2():\n" +
                                                 "\tcount = 1 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0     #初始值\n" +
                                                 "\twhile\u00A0count < 3: \u00A0 \u00A0 \u00A0\u00A0    #讓迴圈結束的條件\n" +
                                                 "\u00A0 \u00A0 \u00A0 \u00A0 \t\u00A0\t#action            #行動的虛擬碼\n" +
                                                 "\t\tprint(‘前進、後退、左轉、右轉當中的其中一個動作')\n" +
                                                 "\u00A0 \u00A0 \u00A0 \u00A0 \u00A0\t\tcount += 1\u00A0\n" +
                                                 "\n" +
                                                 "def action5():\n" +
                                                 "\tcount = 1 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0 \u00A0      #初始值\n" +
                                                 "\twhile\u00A0count < 6: \u00A0 \u00A0     \u00A0\u00A0 #讓迴圈結束的條件\n" +
                                                 "\u00A0 \u00A0 \u00A0 \u00A0 \u00A0\t\t#action             #行動的虛擬碼\n" +
                                                 "\t\tprint(‘前進、後退、左轉、右轉當中的其中一個動作')\n" +
                                                 "\u00A0 \u00A0 \u00A0 \u00A0 \u00A0\t\tcount += 1\u00A0\n" +
                                                 "\n" +
                                                 "for i in xrange(2): \n" +
                                                 "\tif 積分最高: \n" +
                                                 "       \t\taction5()         #完成行動 5次 \n" +
                                                 "\telse : \n" +
                                                 "        \t\taction2()         #完成行動 2 次\n";

        // Traced as written: min starts at TeamScore[0] = 3, drops to 2 at i = 1, stays at 2 at i
        // = 2, and drops to 1 at i = 3. Because ourScore = 1 equals min, both passes of the second
        // loop call action(5), which gives ten printf lines numbered 1 to 5 twice.
        BaseGameData.CardSetData[1].CCode = "#include<stdio.h>\n" +
                                            "void action(int);\n" +
                                            "\n" +
                                            "int TeamScore[4] = {3,2,4,1}; // 各組績分(依遊玩時組數而定) \n" +
                                            "int main(){\n" +
                                            "    int i; \n" +
                                            "    int min;\n" +
                                            "    int ourScore = 1; //自己組績分(假設為第四組)    \n" +
                                            "    //預設多組情形，比較大小，找出所有組中最小值\n" +
                                            "    min = TeamScore[0];\n" +
                                            "    for (i=1; i < 4; i++){\n" +
                                            "        if(TeamScore[i] < min){\n" +
                                            "            min = TeamScore[i];\n" +
                                            "        }\n" +
                                            "    }\n" +
                                            "    \n" +
                                            "    for (i=0; i < 2; i++) { \n" +
                                            "        if(ourScore == min) \n" +
                                            "            action(5);  //行動5次\n" +
                                            "        else  \n" +
                                            "            action(2); //行動2次\n" +
                                            "    }\n" +
                                            "    return 0;\n" +
                                            "}\n" +
                                            "\n" +
                                            "void action(int n){\u000B" +
                                            "\n    int i; \n" +
                                            "    for (i=0; i < n; i++){ \n" +
                                            "        Action; //行動的虛擬碼\n" +
                                            "        printf(“行動第%d次\\n”, i+1);\n" +
                                            "    }\n" +
                                            "}\n";


        /*重複3*/
        BaseGameData.CardSetData[2].CardSetName = "重複3";
        // Set 2 starts here. It is the first set in which four card slots are filled.
        BaseGameData.CardSetData[2].CardSetPic = "Set02";
        BaseGameData.CardSetData[2].ChooseTopic = "請問按照下列排組機器人會走到哪個位置";
        BaseGameData.CardSetData[2].ChooseSpriteName = "Choose02";

        BaseGameData.CardSetData[2].ChooseOption = new string[4];
        BaseGameData.CardSetData[2].ChooseOption[0] = "A";
        BaseGameData.CardSetData[2].ChooseOption[1] = "B";
        BaseGameData.CardSetData[2].ChooseOption[2] = "C";
        BaseGameData.CardSetData[2].ChooseOption[3] = "D";

        BaseGameData.CardSetData[2].ChooseAnser = "2";
        BaseGameData.CardSetData[2].CooperateTopic = "所有排都需要被使用狀況下， 排出機器人走到『鐵』的順序";
        BaseGameData.CardSetData[2].CooperateSpriteName = "Cooperate02";

        // There are four non-empty card names, and the fifth slot is set to an empty string like
        // the padding in the earlier sets.
        BaseGameData.CardSetData[2].CooperateCardName = new string[5];
        BaseGameData.CardSetData[2].CooperateCardName[0] = "card_前進";
        BaseGameData.CardSetData[2].CooperateCardName[1] = "card_重複二";
        BaseGameData.CardSetData[2].CooperateCardName[2] = "card_右轉";
        BaseGameData.CardSetData[2].CooperateCardName[3] = "card_左轉";
        BaseGameData.CardSetData[2].CooperateCardName[4] = "";

        // All five answer slots are filled: "4", "1", "3", "2", "1". Every digit stays within the
        // four cards, and "1" appears twice, which is how five answers come from four cards.
        BaseGameData.CardSetData[2].CooperateAnser = new string[5];
        BaseGameData.CardSetData[2].CooperateAnser[0] = "4";
        BaseGameData.CardSetData[2].CooperateAnser[1] = "1";
        BaseGameData.CardSetData[2].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[2].CooperateAnser[3] = "2";
        BaseGameData.CardSetData[2].CooperateAnser[4] = "1";

        BaseGameData.CardSetData[2].VideoName = "http://203.0.113.10/videos/set02.mp4";
        BaseGameData.CardSetData[2].ScratchCode = "Code_S02";

        // Traced, the outer loop runs twice and the inner loop three times, so the listing
        // describes 2 × 3 = 6 moves forward.
        BaseGameData.CardSetData[2].VBCode = "Private Sub Form_Activate()\n" +
                                             "For i = 1 to 2 \n" +
                                             "    For j  = 1 to 3\n" +
                                             "       ‘Forward(); ‘前進的虛擬碼\n" +
                                             "           print “前進”\n" +
                                             "    Next j\n" +
                                             "Next I\n" +
                                             "      '執行6次前進\n" +
                                             "End Sub\n";

        // The Python listing mirrors the VB one with xrange(2) wrapped around xrange(3), which
        // also gives six calls to straight().
        BaseGameData.CardSetData[2].PythonCode = "def straight ():\n" +
                                                 "	#go_straight #直走的虛擬碼\n" +
                                                 "	print(‘前進')\n" +
                                                 "\n" +
                                                 "for i in xrange(2): \n" +
                                                 "	for j in xrange(3):\n" +
                                                 "     		straight()\n" +
                                                 "#前進6次 \n";

        // The printf argument (j+1)+i*3 numbers the moves continuously: i = 0 gives 1, 2, 3 and i
        // = 1 gives 4, 5, 6. This listing uses escaped straight quotes (\") where several others
        // store curly quotes.
        BaseGameData.CardSetData[2].CCode = "#include<stdio.h>\n" +
                                            "\n" +
                                            "int main(){\n" +
                                            "    int i, j;\n" +
                                            "    for(i=0; i<2; i++){\n" +
                                            "        for(j=0; j<3; j++){ \n" +
                                            "           //go_straight;  //直走的虛擬碼 \n" +
                                            "           printf(\"行動第%d次\\n\", (j+1)+i*3);\n" +
                                            "        }\n" +
                                            "    }  //共指示了6次前進\n" +
                                            "    return 0;\n" +
                                            "}\n";

        /*進階函式1*/

        BaseGameData.CardSetData[3].CardSetName = "函數1";
        // The stored CardSetName for sets 3 to 5 follows a different naming pattern from the block
        // comments above each of them. Only the string assigned here reaches BaseGameData.
        BaseGameData.CardSetData[3].CardSetPic = "Set03";
        // Sets 3 and 4 store the same ChooseTopic and the same CooperateTopic; the two sets differ
        // in their sprites, cards and answers.
        BaseGameData.CardSetData[3].ChooseTopic = "請問機器人不會走到哪個位置";
        BaseGameData.CardSetData[3].ChooseSpriteName = "Choose03";

        BaseGameData.CardSetData[3].ChooseOption = new string[4];
        BaseGameData.CardSetData[3].ChooseOption[0] = "A";
        BaseGameData.CardSetData[3].ChooseOption[1] = "B";
        BaseGameData.CardSetData[3].ChooseOption[2] = "C";
        BaseGameData.CardSetData[3].ChooseOption[3] = "D";


        // The answer is the last of the four options, "4", and set 4 uses the same value.
        BaseGameData.CardSetData[3].ChooseAnser = "4";
        BaseGameData.CardSetData[3].CooperateTopic = "利用以下卡牌，排出機器人走到鐵礦的順序";
        BaseGameData.CardSetData[3].CooperateSpriteName = "Cooperate03";
        BaseGameData.CardSetData[3].CooperateCardName = new string[5];
        // Four card slots are filled here, and this is the first set that uses a card name other
        // than the movement and repeat cards of sets 0 to 2.
        BaseGameData.CardSetData[3].CooperateCardName[0] = "card_發動";
        BaseGameData.CardSetData[3].CooperateCardName[1] = "card_通行";
        BaseGameData.CardSetData[3].CooperateCardName[2] = "card_右轉";
        BaseGameData.CardSetData[3].CooperateCardName[3] = "card_前進";
        BaseGameData.CardSetData[3].CooperateCardName[4] = "";

        BaseGameData.CardSetData[3].CooperateAnser = new string[5];
        // Each of the four card positions appears exactly once, in ascending order from "1" to
        // "4". The fifth slot is left empty.
        BaseGameData.CardSetData[3].CooperateAnser[0] = "1";
        BaseGameData.CardSetData[3].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[3].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[3].CooperateAnser[3] = "4";
        BaseGameData.CardSetData[3].CooperateAnser[4] = "";

        BaseGameData.CardSetData[3].VideoName = "http://203.0.113.10/videos/set03.mp4";
        BaseGameData.CardSetData[3].ScratchCode = "Code_S03";
        BaseGameData.CardSetData[3].VBCode = "Private Sub Form_Activate()\n" +
                                             "   ‘呼叫通行卡副程式 \n" +
                                             "   CALL passcard()\n" +
                                             "End Sub\n" +
                                             "\n" +
                                             "‘通行卡副程式\n" +
                                             "Sub passcard() \n" +
                                             "     A = Val(InputBox(“輸入移動格數(0~5)\"))\u000B" +
                                             "    If  A<=5 then\n" +
                                             "            For i=1 to A\n" +
                                             "                ‘forward()  前進的虛擬碼\n" +
                                             "                   print “前進”\n" +
                                             "            Next I ‘總共向前移動A格, A<=5 \n" +
                                             "     else\n" +
                                             "            For i=1 to 5\n" +
                                             "                  ‘forward()   前進的虛擬碼 \n" +
                                             "                     print “前進”\n" +
                                             "            Next  i       \n" +
                                             "         ‘最多向前移動5格\n" +
                                             "     End If\n" +
                                             "End Sub\n";

        // The Python version prints a single message rather than looping. An input of 4 prints the
        // message with the number 4, and an input of 8 falls to the else branch and prints the
        // fixed five-cell message.
        BaseGameData.CardSetData[3].PythonCode = "def passcard(): \n" +
                                                 "    num = int(input('輸入移動格數(0~5)'))\n" +
                                                 "    if num <=5:\n" +
                                                 "        #Action  #/行動的虛擬碼\n" +
                                                 "        print('移動' + str(num) + '格')\n" +
                                                 "    else: \n" +
                                                 "        print('移動5格')\n" +
                                                 "\n" +
                                                 "passcard()  # 呼叫通行卡的副程式\n";
        // Prototypes for passcard and action are declared before main, so main can call passcard
        // before the bodies appear. Traced: a = 3 calls action(3), which prints steps 1 to 3,
        // while a = 9 calls action(5), which prints steps 1 to 5.
        BaseGameData.CardSetData[3].CCode = "#include<stdio.h>\n" +
                                            "void passcard();\n" +
                                            "void action(int);\n" +
                                            "//主程式\n" +
                                            "int main(){\n" +
                                            "    passcard(); //呼叫副程式\n" +
                                            "    return 0;\n" +
                                            "}\n" +
                                            "\n" +
                                            "//通行卡的副程式\n" +
                                            "void passcard() { \n" +
                                            "    int a; \n" +
                                            "    printf(\"請輸入移動格數:\");\n" +
                                            "    scanf(\"%d\", &a);\n" +
                                            "    if(a<=5){\n" +
                                            "        action(a); //行動a次\n" +
                                            "    }else{\n" +
                                            "        action(5); //行動5次(最多5次)\n" +
                                            "    }\n" +
                                            "}\n" +
                                            "\n" +
                                            "void action(int n){\n" +
                                            "    int i; \n" +
                                            "    for (i=0; i < n; i++){ \n" +
                                            "        //Action; //行動的虛擬碼\n" +
                                            "        printf(“行動第%d次\\n”, i+1); \n" +
                                            "    }\n" +
                                            "}\n";

        /*進階函式2*/
        BaseGameData.CardSetData[4].CardSetName = "函數2";
        // Set 4 starts here and repeats set 3's topics with its own sprites, cards and answers.
        BaseGameData.CardSetData[4].CardSetPic = "Set04";
        BaseGameData.CardSetData[4].ChooseTopic = "請問機器人不會走到哪個位置";
        BaseGameData.CardSetData[4].ChooseSpriteName = "Choose04";

        BaseGameData.CardSetData[4].ChooseOption = new string[4];
        BaseGameData.CardSetData[4].ChooseOption[0] = "A";
        BaseGameData.CardSetData[4].ChooseOption[1] = "B";
        BaseGameData.CardSetData[4].ChooseOption[2] = "C";
        BaseGameData.CardSetData[4].ChooseOption[3] = "D";


        BaseGameData.CardSetData[4].ChooseAnser = "4";
        BaseGameData.CardSetData[4].CooperateTopic = "利用以下卡牌，排出機器人走到鐵礦的順序";
        BaseGameData.CardSetData[4].CooperateSpriteName = "Cooperate04";
        BaseGameData.CardSetData[4].CooperateCardName = new string[5];
        BaseGameData.CardSetData[4].CooperateCardName[0] = "card_後退";
        BaseGameData.CardSetData[4].CooperateCardName[1] = "card_輸送帶四";
        BaseGameData.CardSetData[4].CooperateCardName[2] = "card_左轉";
        BaseGameData.CardSetData[4].CooperateCardName[3] = "card_發動";
        BaseGameData.CardSetData[4].CooperateCardName[4] = "";

        // The answers "4", "2", "3", "1" use each of the four card positions once, in a different
        // order from set 3.
        BaseGameData.CardSetData[4].CooperateAnser = new string[5];
        BaseGameData.CardSetData[4].CooperateAnser[0] = "4";
        BaseGameData.CardSetData[4].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[4].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[4].CooperateAnser[3] = "1";
        BaseGameData.CardSetData[4].CooperateAnser[4] = "";

        BaseGameData.CardSetData[4].VideoName = "http://203.0.113.10/videos/set04.mp4";
        BaseGameData.CardSetData[4].ScratchCode = "Code_S04";
        // The VB listing shows a swap through a temporary: temp receives x, x receives y, and y
        // receives temp. The ByRef parameters mark x and y as variables passed by reference.
        BaseGameData.CardSetData[4].VBCode = "Private Sub Form_Activate()\n" +
                                             " Call swap()\n" +
                                             "End Sub\n" +
                                             "\n" +
                                             "\n" +
                                             "Sub swap(ByRef x As Integer, ByRef y As Integer) \n" +
                                             "Dim temp = x; \n" +
                                             "x = y; \n" +
                                             "y = temp;\n" +
                                             "End Sub\n";

        // The Python listing swaps through tuple assignment instead of a temporary, then prints x
        // and y with str.format.
        BaseGameData.CardSetData[4].PythonCode = "#交換的副程式\n" +
                                                 "def swap(x, y): \n" +
                                                 "	x, y = y, x\n" +
                                                 "\n" +
                                                 "swap(x, y)  # 呼叫交換的副程式\n" +
                                                 "print('交換後x 的值為: {}'.format(x))\n" +
                                                 "print('交換後y 的值為: {}'.format(y))\n";
        // In the C listing, swap takes no parameters and works directly on the global arrays x and
        // y. It copies x into temp, then y into x, then temp into y, using strcpy. main reads both
        // words with scanf before the call and prints both after it.
        BaseGameData.CardSetData[4].CCode = "#include<stdio.h>\n" +
                                            "#include <string.h>\n" +
                                            "\n" +
                                            "void swap();\n" +
                                            "char x[10];\n" +
                                            "char y[10];\n" +
                                            "\n" +
                                            "int main(){\n" +
                                            "    printf(\"想交換出去的資源為何: \");\n" +
                                            "    scanf(\"%s\",x);\n" +
                                            "    printf(\"想獲得的資源為何: \");\n" +
                                            "    scanf(\"%s\",y);\n" +
                                            "    \n" +
                                            "    swap(); //呼叫副程式\n" +
                                            "    printf(\"交換後自己資源為：%s\\n\",x);\n" +
                                            "    printf(\"交換後對方資源為：%s\\n\",y);\n" +
                                            "    return 0;\n" +
                                            "}\n" +
                                            "\n" +
                                            "//二字串交換的副程式\n" +
                                            "void swap ( ){\n" +
                                            "    char temp[20];\n" +
                                            "\t\n" +
                                            "    strcpy(temp,x);\n" +
                                            "    strcpy(x,y);\n" +
                                            "    strcpy(y,temp);\n" +
                                            "}\n";

        /* 進階函式3*/
        BaseGameData.CardSetData[5].CardSetName = "函數3";
        // Set 5 starts here. Its ChooseTopic asks where the robot could end up, which differs from
        // the topics of sets 3 and 4.
        BaseGameData.CardSetData[5].CardSetPic = "Set05";
        BaseGameData.CardSetData[5].ChooseTopic = "依照下列排組，請問機器人可能走到哪個位置";
        BaseGameData.CardSetData[5].ChooseSpriteName = "Choose05";

        BaseGameData.CardSetData[5].ChooseOption = new string[4];
        BaseGameData.CardSetData[5].ChooseOption[0] = "A";
        BaseGameData.CardSetData[5].ChooseOption[1] = "B";
        BaseGameData.CardSetData[5].ChooseOption[2] = "C";
        BaseGameData.CardSetData[5].ChooseOption[3] = "D";


        BaseGameData.CardSetData[5].ChooseAnser = "3";
        BaseGameData.CardSetData[5].CooperateTopic = "利用以下卡牌，排出機器人走到木頭的順序";
        BaseGameData.CardSetData[5].CooperateSpriteName = "Cooperate05";
        BaseGameData.CardSetData[5].CooperateCardName = new string[5];
        // Three card slots are filled and the last two are padding.
        BaseGameData.CardSetData[5].CooperateCardName[0] = "card_敞篷跑車";
        BaseGameData.CardSetData[5].CooperateCardName[1] = "card_發動";
        BaseGameData.CardSetData[5].CooperateCardName[2] = "card_迴轉";
        BaseGameData.CardSetData[5].CooperateCardName[3] = "";
        BaseGameData.CardSetData[5].CooperateCardName[4] = "";

        BaseGameData.CardSetData[5].CooperateAnser = new string[5];
        // The answers "3", "2", "1" list the three card positions in descending order, the same
        // pattern set 0 uses.
        BaseGameData.CardSetData[5].CooperateAnser[0] = "3";
        BaseGameData.CardSetData[5].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[5].CooperateAnser[2] = "1";
        BaseGameData.CardSetData[5].CooperateAnser[3] = "";
        BaseGameData.CardSetData[5].CooperateAnser[4] = "";

        BaseGameData.CardSetData[5].VideoName = "http://203.0.113.10/videos/set05.mp4";
        BaseGameData.CardSetData[5].ScratchCode = "Code_S05";
        BaseGameData.CardSetData[5].VBCode = "Private Sub Form_Activate()\n" +
                                             "      //呼叫副程式 \n" +
                                             "      CALL WinAPrize()\n" +
                                             "End Sub\n" +
                                             "\n" +
                                             "Sub WinAPrize()\n" +
                                             "     prize = InputBox(“請輸入想要的資源:”)\u000B" +
                                             "     print “您獲得”, prize\n" +
                                             "End Sub";

        // WinAPrize returns the user's input directly, and the caller concatenates it after a
        // fixed prefix inside print. The string ends without a trailing \n.
        BaseGameData.CardSetData[5].PythonCode = "#中獎的副程式\n" +
                                                 "def WinAPrize(): \n" +
                                                 "	return input('請輸入想要的資源:')\n" +
                                                 "\n" +
                                                 "print('您獲得' + WinAPrize())";
        // WinAPrize is declared to return int and always returns 0, which main ignores. The
        // function reads one word into prize[10] with scanf("%s") and echoes it after a dash.
        BaseGameData.CardSetData[5].CCode = "#include <stdio.h>\n" +
                                            "\n" +
                                            "int WinAPrize();\n" +
                                            " \n" +
                                            "int main(void) {\n" +
                                            "    WinAPrize();//呼叫中獎函數\n" +
                                            "    return 0;\n" +
                                            "}\n" +
                                            "\n" +
                                            "int WinAPrize(){\n" +
                                            "    char prize[10];\n" +
                                            "    printf(\"請輸入想要的資源:\");\n" +
                                            "    scanf(\"%s\",prize);\n" +
                                            "    printf(\"您獲得-%s\",prize);\n" +
                                            "    return 0;\n" +
                                            "}\n";

        /*循序教學範例*/
        BaseGameData.CardSetData[6].CardSetName = "循序教學範例";
        // Set 6 starts the group whose CardSetName values end in teaching-example, practice and
        // quiz labels. Sets 6 to 8 use move sequences as options instead of letters.
        BaseGameData.CardSetData[6].CardSetPic = "Set06";

        BaseGameData.CardSetData[6].ChooseTopic = "如何讓機器人得到「木」的資源？";
        BaseGameData.CardSetData[6].ChooseSpriteName = "Choose06";

        BaseGameData.CardSetData[6].ChooseOption = new string[4];
        // Each option is a whole move sequence joined by arrow characters, so the option text is
        // what gets displayed. The letter keys used in sets 0 to 5 do not appear here.
        BaseGameData.CardSetData[6].ChooseOption[0] = "前進→前進→右轉→前進→前進";
        BaseGameData.CardSetData[6].ChooseOption[1] = "右轉→前進→前進→左轉→前進→前進";
        BaseGameData.CardSetData[6].ChooseOption[2] = "前進→右轉→前進→前進→轉→前進";
        BaseGameData.CardSetData[6].ChooseOption[3] = "右轉→前進→前進→前進→前進";


        // The answer "1" points at the first of these sequence options, if options are counted
        // from 1 as in the earlier sets.
        BaseGameData.CardSetData[6].ChooseAnser = "1";
        BaseGameData.CardSetData[6].CooperateTopic = "請問機器人如何拿到『木頭』，點選卡牌並拖拉至右邊的空格內";
        BaseGameData.CardSetData[6].CooperateSpriteName = "Cooperate06";
        BaseGameData.CardSetData[6].CooperateCardName = new string[5];
        BaseGameData.CardSetData[6].CooperateCardName[0] = "card_右轉";
        BaseGameData.CardSetData[6].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[6].CooperateCardName[2] = "card_左轉";
        BaseGameData.CardSetData[6].CooperateCardName[3] = "";
        BaseGameData.CardSetData[6].CooperateCardName[4] = "";

        // All five answer slots are filled, using only the digits "1" and "2" out of three cards,
        // so digit "3" never appears in this answer.
        BaseGameData.CardSetData[6].CooperateAnser = new string[5];
        BaseGameData.CardSetData[6].CooperateAnser[0] = "2";
        BaseGameData.CardSetData[6].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[6].CooperateAnser[2] = "1";
        BaseGameData.CardSetData[6].CooperateAnser[3] = "2";
        BaseGameData.CardSetData[6].CooperateAnser[4] = "2";

        BaseGameData.CardSetData[6].VideoName = "http://203.0.113.10/videos/set06.mp4";
        BaseGameData.CardSetData[6].ScratchCode = "Code_S06";
        // The VB listing is straight-line code with no loop: forward, turn right, forward, each as
        // a print.
        BaseGameData.CardSetData[6].VBCode = "Private Sub Form_Activate()\n" +
                                             "    ‘Forward      ‘前進1格的虛擬碼\n" +
                                             "       print “前進”\n" +
                                             "    ‘TurnRight   '右轉的虛擬碼\n" +
                                             "      print “右轉”\n" +
                                             "    ‘Forward      '前進1格的虛擬碼\n" +
                                             "     print “前進”\n" +
                                             "End Sub\n";
        // The Python listing has no function or loop; it is three print calls, each preceded by a
        // comment line, in the same order as the VB one.
        BaseGameData.CardSetData[6].PythonCode = "#go_straight  #前進一格的虛擬碼\n" +
                                                 "print(‘前進')\n" +
                                                 "#turnright       #右轉的虛擬碼\n" +
                                                 "print(‘右轉')\n" +
                                                 "#go_straight  #前進一格的虛擬碼\n" +
                                                 "print(‘前進')\n";
        BaseGameData.CardSetData[6].CCode = "#include<stdio.h>\n" +
                                            "int main( )\n" +
                                            " {\u000B" +
                                            "\u00A0 \u00A0 \u00A0 //go_straight ;  //直走的虛擬碼 \n" +
                                            "      printf(“前進1次”);\n" +
                                            "\u00A0 \u00A0 \u00A0 //turnright; //右轉的虛擬碼\n" +
                                            "      printf(“原地右轉1次”);\n" +
                                            "\u00A0\u00A0\u00A0\u00A0  //go_straight ;  //直走的虛擬碼\n" +
                                            "       printf(“前進1次”);\n" +
                                            "\u00A0\u00A0\u00A0\u00A0 \u00A0return\u00A00;\n" +
                                            "\u00A0}\n";

        /*循序練習題範例*/
        BaseGameData.CardSetData[7].CardSetName = "循序練習題";
        // Set 7 starts here and reuses set 6's card names.
        BaseGameData.CardSetData[7].CardSetPic = "Set07";

        BaseGameData.CardSetData[7].ChooseTopic = "如何讓機器人得到「沙土」的資源？";
        BaseGameData.CardSetData[7].ChooseSpriteName = "Choose07";

        // The four options repeat set 6's options except the third one (index 2), which has a
        // different ending.
        BaseGameData.CardSetData[7].ChooseOption = new string[4];
        BaseGameData.CardSetData[7].ChooseOption[0] = "前進→前進→右轉→前進→前進";
        BaseGameData.CardSetData[7].ChooseOption[1] = "右轉→前進→前進→左轉→前進→前進";
        BaseGameData.CardSetData[7].ChooseOption[2] = "前進→右轉→前進→前進→右轉→前進";
        BaseGameData.CardSetData[7].ChooseOption[3] = "右轉→前進→前進→前進→前進";


        // The answer here is "2", where set 6 uses "1" for nearly the same option list.
        BaseGameData.CardSetData[7].ChooseAnser = "2";
        // This CooperateTopic stores the same text as set 6's, while the ChooseTopic above names a
        // different resource.
        BaseGameData.CardSetData[7].CooperateTopic = "請問機器人如何拿到『木頭』，點選卡牌並拖拉至右邊的空格內";
        BaseGameData.CardSetData[7].CooperateSpriteName = "Cooperate07";
        BaseGameData.CardSetData[7].CooperateCardName = new string[5];
        BaseGameData.CardSetData[7].CooperateCardName[0] = "card_右轉";
        BaseGameData.CardSetData[7].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[7].CooperateCardName[2] = "card_左轉";
        BaseGameData.CardSetData[7].CooperateCardName[3] = "";
        BaseGameData.CardSetData[7].CooperateCardName[4] = "";

        // Four answer slots are filled: "2", "2", "3", "2". The card at position 1 is never
        // referenced, and the fifth slot is empty.
        BaseGameData.CardSetData[7].CooperateAnser = new string[5];
        BaseGameData.CardSetData[7].CooperateAnser[0] = "2";
        BaseGameData.CardSetData[7].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[7].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[7].CooperateAnser[3] = "2";
        BaseGameData.CardSetData[7].CooperateAnser[4] = "";

        BaseGameData.CardSetData[7].VideoName = "http://203.0.113.10/videos/set07.mp4";
        BaseGameData.CardSetData[7].ScratchCode = "Code_S07";
        // The VB listing prints four actions in order: forward, right, back, left.
        BaseGameData.CardSetData[7].VBCode = "Private Sub Form_Activate()\n" +
                                             "    ‘Forward     ‘執行前進1格的虛擬碼\n" +
                                             "        print  “前進”\n" +
                                             "    ‘TurnRight  ‘執行右轉的虛擬碼\n" +
                                             "        print  “右轉”\n" +
                                             "    ‘Backward  ‘執行後退1格的虛擬碼\n" +
                                             "        print  “後退”\n" +
                                             "    ‘TurnLeft    ‘執行左轉的虛擬碼\n" +
                                             "        print  “左轉”\n" +
                                             "End Sub\n";
        // The Python listing prints the same four actions in the same order, each preceded by a
        // comment line.
        BaseGameData.CardSetData[7].PythonCode = "#go_straight  #前進一格的虛擬碼\n" +
                                                 "print(‘前進')\n" +
                                                 "#turn_right #右轉的虛擬碼\n" +
                                                 "print(‘右轉')\n" +
                                                 "#go_back #後退一格的虛擬碼\n" +
                                                 "print(‘後退')\n" +
                                                 "#turn_left #左轉的虛擬碼\n" +
                                                 "print(‘左轉')\n";
        BaseGameData.CardSetData[7].CCode = "#include<stdio.h>\n" +
                                            "int main()\n" +
                                            " {\u000B" +
                                            "\u00A0 \u00A0 \u00A0 //go_straight ;  //直走的虛擬碼\n" +
                                            "      printf(“前進”); \n" +
                                            "\u00A0\u00A0\u00A0\u00A0\u00A0 //turnright; //右轉的虛擬碼\n" +
                                            "      printf(“右轉”);\n" +
                                            "\u00A0\u00A0\u00A0 \u00A0 //go_back ;  //後退的虛擬碼\n" +
                                            "      printf(“後退”); \n" +
                                            "\u00A0\u00A0\u00A0\u00A0  //turnleft; //左轉的虛擬碼\n" +
                                            "      printf(“左轉”);\n" +
                                            "\u00A0\u00A0\u00A0 \u00A0return\u00A00;\n" +
                                            "\u00A0}\n";

        /*循序測驗題*/
        BaseGameData.CardSetData[8].CardSetName = "循序測驗題";
        // Set 8 starts here and again reuses the three card names of sets 6 and 7.
        BaseGameData.CardSetData[8].CardSetPic = "Set08";
        BaseGameData.CardSetData[8].ChooseTopic = "如何讓機器人得到「泥土」的資源？";
        BaseGameData.CardSetData[8].ChooseSpriteName = "Choose08";

        BaseGameData.CardSetData[8].ChooseOption = new string[4];
        // These options differ in length: three, four, three and five moves. The answer below
        // points at one of the three-move sequences.
        BaseGameData.CardSetData[8].ChooseOption[0] = "前進→右轉→前進";
        BaseGameData.CardSetData[8].ChooseOption[1] = "右轉→前進→前進→前進";
        BaseGameData.CardSetData[8].ChooseOption[2] = "左轉→前進→右轉";
        BaseGameData.CardSetData[8].ChooseOption[3] = "前進→前進→後退→前進→右轉";


        BaseGameData.CardSetData[8].ChooseAnser = "1";
        BaseGameData.CardSetData[8].CooperateTopic = "請問機器人如何拿到『石頭』，點選卡牌並拖拉至右邊的空格內";
        BaseGameData.CardSetData[8].CooperateSpriteName = "Cooperate08";
        BaseGameData.CardSetData[8].CooperateCardName = new string[5];
        BaseGameData.CardSetData[8].CooperateCardName[0] = "card_右轉";
        BaseGameData.CardSetData[8].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[8].CooperateCardName[2] = "card_左轉";
        BaseGameData.CardSetData[8].CooperateCardName[3] = "";
        BaseGameData.CardSetData[8].CooperateCardName[4] = "";

        BaseGameData.CardSetData[8].CooperateAnser = new string[5];
        // All five answer slots are filled: "1" followed by "2" four times. Only two of the three
        // listed card positions are used.
        BaseGameData.CardSetData[8].CooperateAnser[0] = "1";
        BaseGameData.CardSetData[8].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[8].CooperateAnser[2] = "2";
        BaseGameData.CardSetData[8].CooperateAnser[3] = "2";
        BaseGameData.CardSetData[8].CooperateAnser[4] = "2";

        BaseGameData.CardSetData[8].VideoName = "http://203.0.113.10/videos/set08.mp4";
        BaseGameData.CardSetData[8].ScratchCode = "Code_S08";
        // The VB listing starts with a 180-degree turn, then forward, left and forward, for four
        // printed actions.
        BaseGameData.CardSetData[8].VBCode = "Private Sub Form_Activate()\n" +
                                             "    ‘Rotate       ‘迴轉的虛擬碼\n" +
                                             "       print “迴轉”\n" +
                                             "    ‘Forward     ‘前進1格的虛擬碼\n" +
                                             "       print “前進”\n" +
                                             "    ‘TurnLeft     ‘左轉的虛擬碼\n" +
                                             "       print “左轉”\n" +
                                             "     ‘Forward     ‘前進1格的虛擬碼\n" +
                                             "        print “前進”\n" +
                                             "End Sub\n";
        // The Python listing follows the same four steps, in the same order, as print calls.
        BaseGameData.CardSetData[8].PythonCode = "#uturn  #迴轉的虛擬碼\n" +
                                                 "print(‘迴轉')\n" +
                                                 "#straight  #前進一格的虛擬碼\n" +
                                                 "print(‘前進')\n" +
                                                 "#turn_left  #左轉的虛擬碼\n" +
                                                 "print(‘左轉')\n" +
                                                 "#straight  #前進一格的虛擬碼\n" +
                                                 "print(‘前進')\n";
        // The C listing also has four printf calls. Unlike sets 6 and 7, its final piece has no
        // leading non-breaking space before the closing brace.
        BaseGameData.CardSetData[8].CCode = "#include<stdio.h>\n" +
                                            "int main()\n" +
                                            " {\u000B" +
                                            "\u00A0 \u00A0 \u00A0 //uturn ;  //迴轉的虛擬碼\n" +
                                            "      printf(“原地180度迴轉1次”);\n" +
                                            "\u00A0\u00A0\u00A0\u00A0\u00A0 //go_straight ;  //直走的虛擬碼\n" +
                                            "      printf(“前進1次”); \n" +
                                            "\u00A0\u00A0\u00A0\u00A0 \u00A0//turnleft; //左轉的虛擬碼\n" +
                                            "      printf(“原地左轉1次”);\n" +
                                            "\u00A0\u00A0\u00A0 \u00A0\u00A0//go_straight ;  //直走的虛擬碼\n" +
                                            "      printf(“前進1次”);\n" +
                                            "\u00A0\u00A0\u00A0\u00A0 \u00A0return\u00A00;\n" +
                                            "}\n";

        /*選擇教學範例*/
        BaseGameData.CardSetData[9].CardSetName = "選擇教學範例";
        // Set 9 starts the group whose listings branch on input instead of running straight-line
        // moves.
        BaseGameData.CardSetData[9].CardSetPic = "Set09";
        BaseGameData.CardSetData[9].ChooseTopic = "請問以下的卡牌最少需要幾張卡才能讓機器人得到「泥土」的資源？";
        BaseGameData.CardSetData[9].ChooseSpriteName = "Choose09";

        BaseGameData.CardSetData[9].ChooseOption = new string[4];
        // The options here are numbers stored as strings, "3" to "6". The option text and the
        // ChooseAnser digit are both digit strings but mean different things and must not be mixed
        // up.
        BaseGameData.CardSetData[9].ChooseOption[0] = "3";
        BaseGameData.CardSetData[9].ChooseOption[1] = "4";
        BaseGameData.CardSetData[9].ChooseOption[2] = "5";
        BaseGameData.CardSetData[9].ChooseOption[3] = "6";


        // The answer "2" is a position among the options, not the option value "4" that sits at
        // that position when counted from 1.
        BaseGameData.CardSetData[9].ChooseAnser = "2";
        BaseGameData.CardSetData[9].CooperateTopic = "請用以下所有的卡牌讓機器人得到「木頭」的資源，試排出剛剛的正確組合，點選卡牌並拖拉至右邊的空格內";
        BaseGameData.CardSetData[9].CooperateSpriteName = "Cooperate09";
        BaseGameData.CardSetData[9].CooperateCardName = new string[5];
        BaseGameData.CardSetData[9].CooperateCardName[0] = "card_有資源是不是";
        BaseGameData.CardSetData[9].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[9].CooperateCardName[2] = "card_右轉";
        BaseGameData.CardSetData[9].CooperateCardName[3] = "";
        BaseGameData.CardSetData[9].CooperateCardName[4] = "";

        BaseGameData.CardSetData[9].CooperateAnser = new string[5];
        // Four answer slots are filled from three cards, with digit "2" appearing twice.
        BaseGameData.CardSetData[9].CooperateAnser[0] = "2";
        BaseGameData.CardSetData[9].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[9].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[9].CooperateAnser[3] = "1";
        BaseGameData.CardSetData[9].CooperateAnser[4] = "";

        BaseGameData.CardSetData[9].VideoName = "http://203.0.113.10/videos/set09.mp4";
        BaseGameData.CardSetData[9].ScratchCode = "Code_S09";
        // Traced: an input of "Y" takes the right-turn branch; any other input, including
        // lowercase "y", takes the forward branch, because the VB comparison is exact.
        BaseGameData.CardSetData[9].VBCode = "Private Sub Form_Activate()\n" +
                                             "     x=InputBox(\"請輸入前方一格是否有障礙物(Y/N)?\")\n" +
                                             "If  x=“Y”  then \n" +
                                             "      ‘TurnRight   ‘右轉的虛擬碼 \n" +
                                             "            print “右轉”\n" +
                                             "else\n" +
                                             "     ‘ Forward      ‘前進1格的虛擬碼\n" +
                                             "         print “前進”\n" +
                                             "End If\n" +
                                             "End Sub\n";

        // .upper() is applied before the comparison, so in the Python listing "y" and "Y" both
        // take the right-turn branch, unlike the VB and C listings.
        BaseGameData.CardSetData[9].PythonCode = "if input('請輸入前方一格是否有障礙物(Y/N)?').upper()=='Y':\n" +
                                                 "	turn_right  #右轉的虛擬碼\n" +
                                                 "	print(‘右轉')\n" +
                                                 "else:\n" +
                                                 "	go_straight #前進1格的虛礙碼\n" +
                                                 "	print(‘前進1步')\n";

        // The C listing compares x with the single character 'Y', so only an uppercase Y selects
        // the right turn; any other character falls to the else branch.
        BaseGameData.CardSetData[9].CCode = "#include <stdio.h>\n" +
                                            "\n" +
                                            "int main(){\n" +
                                            "    char x;\n" +
                                            "	\n" +
                                            "    printf(\"請輸入前方一格是否有障礙物(Y/N)?\");\n" +
                                            "    scanf(\"%s\",&x);\n" +
                                            "\n" +
                                            "    if(x == 'Y'){\n" +
                                            "        //turn_right;  //右轉的虛擬碼\n" +
                                            "         printf(“右轉\");\n" +
                                            "    }\n" +
                                            "    else{\n" +
                                            "        go_straight;  //前進一格的虛擬碼\n" +
                                            "         printf(“前進\");\n" +
                                            "    }\n" +
                                            "    return 0;\n" +
                                            "}\n";

        /*選擇練習題*/
        BaseGameData.CardSetData[10].CardSetName = "選擇練習題";
        // Set 10 starts here. Its ChooseTopic and CooperateTopic name different resources.
        BaseGameData.CardSetData[10].CardSetPic = "Set10";
        BaseGameData.CardSetData[10].ChooseTopic = "請問以下的卡牌最少需要幾張卡才能讓機器人得到「木頭」的資源？";
        BaseGameData.CardSetData[10].ChooseSpriteName = "Choose10";

        BaseGameData.CardSetData[10].ChooseOption = new string[4];
        // These numeric options are the same as set 9's; only the answer below differs.
        BaseGameData.CardSetData[10].ChooseOption[0] = "3";
        BaseGameData.CardSetData[10].ChooseOption[1] = "4";
        BaseGameData.CardSetData[10].ChooseOption[2] = "5";
        BaseGameData.CardSetData[10].ChooseOption[3] = "6";


        BaseGameData.CardSetData[10].ChooseAnser = "1";
        BaseGameData.CardSetData[10].CooperateTopic = "如何讓機器人得到「泥土」的資源，點選卡牌並拖拉至右邊的空格內(每張卡牌都需要被使用)";
        BaseGameData.CardSetData[10].CooperateSpriteName = "Cooperate10";
        BaseGameData.CardSetData[10].CooperateCardName = new string[5];
        // Four distinct card names are filled, including two that share a prefix, and the fifth
        // slot is padding.
        BaseGameData.CardSetData[10].CooperateCardName[0] = "card_障礙二";
        BaseGameData.CardSetData[10].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[10].CooperateCardName[2] = "card_障礙ㄧ";
        BaseGameData.CardSetData[10].CooperateCardName[3] = "card_右轉";
        BaseGameData.CardSetData[10].CooperateCardName[4] = "";

        BaseGameData.CardSetData[10].CooperateAnser = new string[5];
        // The answers "3", "2", "4", "1" use each card position exactly once, which fits the
        // topic's rule that every card must be used.
        BaseGameData.CardSetData[10].CooperateAnser[0] = "3";
        BaseGameData.CardSetData[10].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[10].CooperateAnser[2] = "4";
        BaseGameData.CardSetData[10].CooperateAnser[3] = "1";
        BaseGameData.CardSetData[10].CooperateAnser[4] = "";

        BaseGameData.CardSetData[10].VideoName = "http://203.0.113.10/videos/set10.mp4";
        BaseGameData.CardSetData[10].ScratchCode = "Code_S10";
        // Traced: a quantity of 0 becomes 1 and triggers the print; any other quantity skips the
        // If, so nothing is printed.
        BaseGameData.CardSetData[10].VBCode = "Private Sub Form_Activate()\n" +
                                             "Dim quantity As Integer\n" +
                                             "Dim resource As String\n" +
                                             "resource=InputBox(\"請輸入需要補充的原料:“)\n" +
                                             "quantity=InputBox(\"請輸入原料數量: “)\n" +
                                             "If (quantity=0) then \n" +
                                             "     quantity=quantity+1\n" +
                                             "     Print “增加原料”, resource\n" +
                                             "End If\n" +
                                             "End Sub\n";

        // Python converts the quantity with int, and unlike the VB listing it prints in every
        // case. An input of 0 prints 1, and an input of 5 prints 5.
        BaseGameData.CardSetData[10].PythonCode = "resource = input('請輸入需要補充的原料:')\n" +
                                                  "quantity = int(input('請輸入原料數量:'))\n" +
                                                  "\n" +
                                                  "if quantity == 0:\n" +
                                                  "	quantity += 1\n" +
                                                  "        \n" +
                                                  "print(resource + '原料數量為: {}'.format(quantity))\n";
        // The resource code is read as 1 to 4 and shifted down by one to index source. For
        // example, code 3 selects source[2], the third name. As in the other listings, a quantity
        // of 0 is raised to 1 before printing.
        BaseGameData.CardSetData[10].CCode = "#include <stdio.h>\n" +
                                            "int main(void)\n" +
                                            "{\n" +
                                            "    char source[4][10] = {\"石頭\",\"沙土\",\"鐵礦\",\"木頭\"};\n" +
                                            "    int resource= 0;\n" +
                                            "    int quantity = 0;\n" +
                                            "\n" +
                                            "    printf(\"輸入你要補充的原料代號(1:石頭、2:沙土、3:鐵礦、4:木頭):\");\n" +
                                            "    scanf(\"%d\", &resource);\n" +
                                            "    printf(\"請輸入原料數量:\");\n" +
                                            "    scanf(\"%d\", &quantity);\n" +
                                            "\n" +
                                            "    if (quantity==0)\n" +
                                            "    {\n" +
                                            "        quantity += 1;\n" +
                                            "    }\n" +
                                            "\n" +
                                            "    printf(\"%s原料數量為%d\\n\", source[resource-1], quantity);\n" +
                                            "    return 0;\n" +
                                            "}\n";

        /*選擇測驗題*/
        BaseGameData.CardSetData[11].CardSetName = "選擇測驗題";
        // Set 11 starts here. It is the last entry, so its index 11 is the highest that the
        // 12-slot array allows.
        BaseGameData.CardSetData[11].CardSetPic = "Set11";
        BaseGameData.CardSetData[11].ChooseTopic = "請問以下所有的卡牌共有幾種走法能讓機器人得到「泥土」的資源？(每張只能使用一次)";
        BaseGameData.CardSetData[11].ChooseSpriteName = "Choose11";

        BaseGameData.CardSetData[11].ChooseOption = new string[4];
        // The options run "2" to "5", one higher than the numeric options of sets 9 and 10.
        BaseGameData.CardSetData[11].ChooseOption[0] = "2";
        BaseGameData.CardSetData[11].ChooseOption[1] = "3";
        BaseGameData.CardSetData[11].ChooseOption[2] = "4";
        BaseGameData.CardSetData[11].ChooseOption[3] = "5";


        BaseGameData.CardSetData[11].ChooseAnser = "3";
        BaseGameData.CardSetData[11].CooperateTopic = "如何讓機器人得到「鐵礦」的資源，點選卡牌並拖拉至右邊的空格內(一張牌限用一次)";
        BaseGameData.CardSetData[11].CooperateSpriteName = "Cooperate11";
        BaseGameData.CardSetData[11].CooperateCardName = new string[5];
        BaseGameData.CardSetData[11].CooperateCardName[0] = "card_有資源是不是";
        BaseGameData.CardSetData[11].CooperateCardName[1] = "card_前進";
        BaseGameData.CardSetData[11].CooperateCardName[2] = "card_左轉";
        BaseGameData.CardSetData[11].CooperateCardName[3] = "card_右轉";
        BaseGameData.CardSetData[11].CooperateCardName[4] = "";

        BaseGameData.CardSetData[11].CooperateAnser = new string[5];
        // The answers "4", "2", "3", "1" use each of the four card positions exactly once.
        BaseGameData.CardSetData[11].CooperateAnser[0] = "4";
        BaseGameData.CardSetData[11].CooperateAnser[1] = "2";
        BaseGameData.CardSetData[11].CooperateAnser[2] = "3";
        BaseGameData.CardSetData[11].CooperateAnser[3] = "1";
        BaseGameData.CardSetData[11].CooperateAnser[4] = "";

        BaseGameData.CardSetData[11].VideoName = "http://203.0.113.10/videos/set11.mp4";
        BaseGameData.CardSetData[11].ScratchCode = "Code_S11";
        // Traced: x = 2 prints "forward" twice, x = 3 prints it three times, and x = 5 takes the
        // Else branch and prints "backward" once.
        BaseGameData.CardSetData[11].VBCode = "Private Sub Form_Activate()\n" +
                                             "   x=InputBox(\"正前方第幾格有資源:\")\n" +
                                             "   if x<=3 Then\n" +
                                             "       for i=1 to x\n" +
                                             "            ‘Forward  ‘前進1格的虛擬碼\n" +
                                             "            print “forward”\n" +
                                             "       next i\n" +
                                             "    else \n" +
                                             "     ‘Backward ‘後退1格的虛擬碼\n" +
                                             "         print “backward”\n" +
                                             "End If\n" +
                                             "End Sub\n";

        // FrontDetection wraps the same branch as the VB listing, with a bare forward line before
        // the input. The module-level call on the last line runs it.
        BaseGameData.CardSetData[11].PythonCode = "def FrontDetection( ):\n" +
                                                  "	forward #前進1格的虛擬碼\n" +
                                                  "	x= int(input('正前方第幾格有資源:'))\n" +
                                                  "	if x<=3:\n" +
                                                  "		for i in xrange(x):\n" +
                                                  "			#forward #前進1格的虛擬碼\n" +
                                                  "			 print('forward') \n" +
                                                  "	else:\n" +
                                                  "		backward \n" +
                                                  "		 #backward  #後退1格的虛擬碼\n" +
                                                  "		print('backward') \n" +
                                                  "\n" +
                                                  "FrontDetection()\n";
        // Traced as written: the loop has no braces, but the comment line under for is not a
        // statement, so the printf becomes the loop body. x = 2 prints "forward" twice, and x = 4
        // skips the loop and prints "backward" once.
        BaseGameData.CardSetData[11].CCode = "#include <stdio.h>\n" +
                                            "\n" +
                                            "int main(){\n" +
                                            "    int i ;\n" +
                                            "    int x;\n" +
                                            "    \n" +
                                            "    printf(\"正前方第幾格有資源:\");\n" +
                                            "    scanf(\"%d\",&x);\n" +
                                            "    \n" +
                                            "    //forward; //前進1步的虛擬碼\n" +
                                            "    \n" +
                                            "    if(x <= 3){\n" +
                                            "        for(i = 0; i < x; i++)\n" +
                                            "               //forward;   //前進1步的虛擬碼\n" +
                                            "               printf(“forward\");\n" +
                                            "    }\n" +
                                            "    else{\n" +
                                            "        backward; //後退1步的虛擬碼\n" +
                                            "        printf(“backward\");\n" +
                                            "    }\n" +
                                            "    return 0;\n" +
                                            "}\n";
    }
}
