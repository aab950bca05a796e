using UnityEngine;

/// <summary>
/// Two-player scoring scene. Nearly all state is static so popups can reset it. Statics outlive
/// scene loads, so anything InitGui does not set again carries over.
/// </summary>
public class Game : MScene {

	public GameObject pause = null;    // информация -> пауза
	public GameObject finish = null;   // информация -> конец игры
	
    public static GameObject[] pl1;     // список всевозможных комбинации для игрока 1
	public GameObject p;               // для сортировки
	int i;                             // для сортиовки

    public static int k1, k2, k3, k4, k5, k6;   // кол-во 1,2,3,4,5,6
    public static int n11, n22, n33, n44, n55, n66;   // кол-во 1,2,3,4,5,6 игрока

    public static int[] mas_random;                   // массив, хранит случайные значения на кнопках

    public static int[] mas_random_bool;              // массив, хранит случ.значения для кнопокбросок (1-можно бросить , 0-зафиксировать значения)
    public static int[] mas_play1;                    // массив, хранит 1 что зафиксировано, 0 что нет
    public static int[] mas_play1_1;                  // массив, хранит 1 что зафиксированоигры, 0 что нет
    public static int index;                          // индекс для мананипуляции массивом

    public static int[] mas;                          // массив для проверки мест(пусто или нет)

    public static float x, y;                         // для переноса данных из массива в кнопки бросок
    public static int brosok;
    public static float[] mas_x;                      // для переноса данных из массива в кнопки игры
    public static float[] mas_y;

    public static int stop;                           // если 0, то можно бросить кости, если 1, то нельзя
    public static int source;                         // сумма первого игрока
    public static bool flag_pl1;                      // хранение значений для проверки пустых полей для первого игрока
    public static bool flag_pl2;                      // хранение значений для проверки пустых полей для второго игрока
    public static int summa_pl1, summa_pl2;           // итоговый подсчет очков за игру

    // переменные для второго игрока
    public static GameObject[] pl2;                   // список всевозможных комбинации для игрока 2
    public static GameObject[] obis2;                 // основные для второго игрока
    public static int k11, k22, k33, k44, k55, k66;
    public static int n111, n222, n333, n444, n555, n666;
    public static int brosok2;
    public static int index2;
    public static int[] mas_random_bool2;
    public static int[] mas_play2;
    public static int[] mas_play2_1;
    public static int stop2;
    public static int source2;

    public static GameObject[] l1;                    // массив 14 кнопок для игрока 1 (информация)
    public static GameObject[] l2;                    // массив 14 кнопок для игрока 2 (информация)


    public static GameObject[] obis = null;           // основные(10 штук)

    public int count1 = 0, count2 = 0;                // какое количество кнопок заблокированы для первого или второго игрока соотаетственно

    public GameObject bb;                             // 1 или 2 игрок ходит

    public bool sortByLayer = true;

    #region override interface
    // место для инициализации всего функционала и создания мнеджера
    protected override void InitGui()               // первый вызов , инициализация
    {
        base.InitGui();                                    // иниц.базового класса
        summa_pl1 = 0; summa_pl2 = 0;                      // a new game starts from zero totals

        // Labels 1 to 15 name player 1's categories and 16 to 28 player 2's. If a name is not
        // found, Find returns null and GetComponent throws.
        GameObject.Find("Label1").GetComponent<TextMesh>().text = Localization.getText("1s");               // локализация
        GameObject.Find("Label2").GetComponent<TextMesh>().text = Localization.getText("2s");
        GameObject.Find("Label3").GetComponent<TextMesh>().text = Localization.getText("3s");
        GameObject.Find("Label4").GetComponent<TextMesh>().text = Localization.getText("4s");
        GameObject.Find("Label5").GetComponent<TextMesh>().text = Localization.getText("5s");
        GameObject.Find("Label6").GetComponent<TextMesh>().text = Localization.getText("6s");
        GameObject.Find("Label7").GetComponent<TextMesh>().text = Localization.getText("Three-Of-A-Kind");
        GameObject.Find("Label8").GetComponent<TextMesh>().text = Localization.getText("Four-Of-A-Kind");
        GameObject.Find("Label9").GetComponent<TextMesh>().text = Localization.getText("Full House");
        GameObject.Find("Label10").GetComponent<TextMesh>().text = Localization.getText("Small Straight");
        GameObject.Find("Label11").GetComponent<TextMesh>().text = Localization.getText("Large Straight");
        GameObject.Find("Label12").GetComponent<TextMesh>().text = Localization.getText("Yahtzee");
        GameObject.Find("Label13").GetComponent<TextMesh>().text = Localization.getText("Chance");
        GameObject.Find("Label14").GetComponent<TextMesh>().text = Localization.getText("Bonus Yahtzee");
        GameObject.Find("Label15").GetComponent<TextMesh>().text = Localization.getText("Bonus Yahtzee");

        GameObject.Find("Label16").GetComponent<TextMesh>().text = Localization.getText("1s");               // локализация
        GameObject.Find("Label17").GetComponent<TextMesh>().text = Localization.getText("2s");
        GameObject.Find("Label18").GetComponent<TextMesh>().text = Localization.getText("3s");
        GameObject.Find("Label19").GetComponent<TextMesh>().text = Localization.getText("4s");
        GameObject.Find("Label20").GetComponent<TextMesh>().text = Localization.getText("5s");
        GameObject.Find("Label21").GetComponent<TextMesh>().text = Localization.getText("6s");
        GameObject.Find("Label22").GetComponent<TextMesh>().text = Localization.getText("Three-Of-A-Kind");
        GameObject.Find("Label23").GetComponent<TextMesh>().text = Localization.getText("Four-Of-A-Kind");
        GameObject.Find("Label24").GetComponent<TextMesh>().text = Localization.getText("Full House");
        GameObject.Find("Label25").GetComponent<TextMesh>().text = Localization.getText("Small Straight");
        GameObject.Find("Label26").GetComponent<TextMesh>().text = Localization.getText("Large Straight");
        GameObject.Find("Label27").GetComponent<TextMesh>().text = Localization.getText("Yahtzee");
        GameObject.Find("Label28").GetComponent<TextMesh>().text = Localization.getText("Chance");


        GameObject.Find("pl1").GetComponent<TextMesh>().text = Localization.getText("Player 1");
        GameObject.Find("pl2").GetComponent<TextMesh>().text = Localization.getText("Player 2");

        // FindGameObjectsWithTag returns only active objects, in no guaranteed order, so the list
        // is sorted by name below.
        l1 = GameObject.FindGameObjectsWithTag("l1");   // список всех кнопок
        i = 0;
        // All info colliders start off, and Update never switches them back on.
        while (i < l1.Length)                           // отключение их всех
        {
            l1[i].GetComponent<BoxCollider2D>().enabled = false;
            i++;
        }
        // Bubble sort by name: each pass carries the smallest remaining name down to index i. The
        // order is textual, so "b10" sorts before "b2". Names must be chosen so that text order
        // matches category order.
        for (i = 0; i < l1.Length - 1; i++)
        {
            for (int j = l1.Length - 2; j >= i; j--)
            {
                int n = string.Compare(l1[j].name, l1[j + 1].name);
                if (n > 0)
                {
                    p = l1[j];
                    l1[j] = l1[j + 1];
                    l1[j + 1] = p;
                }
            }
        }
        //--------------------------------------------
        l2 = GameObject.FindGameObjectsWithTag("l2");   // список всех кнопок
        i = 0;
        while (i < l2.Length)                           // отключение их всех
        {
            l2[i].GetComponent<BoxCollider2D>().enabled = false;
            i++;
        }
        for (i = 0; i < l2.Length - 1; i++)
        {
            for (int j = l2.Length - 2; j >= i; j--)
            {
                int n = string.Compare(l2[j].name, l2[j + 1].name);
                if (n > 0)
                {
                    p = l2[j];
                    l2[j] = l2[j + 1];
                    l2[j + 1] = p;
                }
            }
        }
        //--------------------------------------------
        /// поиск кнопок и сортировка второго игрока
        pl2 = GameObject.FindGameObjectsWithTag("l_pl2");// список кнопок второго игрока
        // A new int array starts all zero, so every player 2 slot begins empty. Index k must mean
        // the same category in pl1, pl2, l1, l2 and both _1 arrays.
        mas_play2_1 = new int[pl2.Length];              // создание массива второго игрока
        i = 0;
        while (i < pl2.Length - 1)
        {
            for (int j = pl2.Length - 2; j >= i; j--)
            {
                int n = string.Compare(pl2[j].name, pl2[j + 1].name);
                if (n > 0)
                {
                    p = pl2[j];
                    pl2[j] = pl2[j + 1];
                    pl2[j + 1] = p;
                }
            }
            i++;
        }
        //--------------------------------------------

        mas_play2 = new int[5];                         // массив из 5 хранит значения кинутых костей(игрока)
        index2 = 0;                                     // обнуляем индекс массива
        mas_random = new int[5];                        // рандомный массив
        mas = new int[5];                               // массив проверки наличия кости
        for (i = 0; i < 5; i++)
        {
            mas[i] = 0;                                 // обнуление

        }
        /// поиск кнопок и сортировка первого игрока
        pl1 = GameObject.FindGameObjectsWithTag("l_pl1");// список кнопок первого игрока
        mas_play1_1 = new int[pl1.Length];              // создание массива первого игрока
        for (i = 0; i < mas_play1_1.Length; i++)
        {
            mas_play1_1[i] = 0;
        }
        i = 0;                                          // сортируем первого игрока
        while (i < pl1.Length - 1)
        {
            for (int j = pl1.Length - 2; j >= i; j--)
            {
                int n = string.Compare(pl1[j].name, pl1[j + 1].name);
                if (n > 0)
                {
                    p = pl1[j];
                    pl1[j] = pl1[j + 1];
                    pl1[j + 1] = p;
                }
            }
            i++;
        }
        //--------------------------------------------
        mas_x = new float[5];                           // массив расположения по х
        mas_y = new float[5];                           // по у
        mas_play1 = new int[5];                         // массив из 5 хранит значения кинутых костей(игрока)
        index = 0;                                      // индекс массива обнуляем
        // Resulting positions: x = 0.95, 1.95, 2.95, 1.45, 2.45 and y = 3.5, 3.5, 3.5, 2.5, 2.5.
        // This gives three dice on top and two below, centred between them.
        mas_x[0] = 0.95f;                               // отображение кнопок для мгновенного фиксирования
        mas_y[0] = 3.5f;
        for (i = 1; i < 5; i++)                         // кнопки мгновенного фиксирования
        {
            if (i >= 3)
            {
                mas_y[i] = 2.5f;
                if (i == 4)
                {
                    mas_x[i] = 2.45f;
                }
                else
                {
                    mas_x[i] = 1.45f;
                }
            }
            else
            {
                mas_x[i] = mas_x[i - 1] + 1.0f;
                mas_y[i] = mas_y[i - 1];
            }
        }
        //--------------------------------------------
        x = 0.95f; y = 3.5f;                            // начальные значения , прием начальные костей
        // 1 means the die is rolled on the next throw and 0 that it is kept. All start at 1, so
        // the first throw rolls every die.
        mas_random_bool = new int[5];                   // массив бросания костей
        mas_random_bool2 = new int[5];                  // массив бросания костей
        for (i = 0; i < 5; i++)
        {
            mas_random_bool[i] = 1;
            mas_random_bool2[i] = 1;
            mas_play1[i] = 0;
            mas_play2[i] = 0;
        } 

        //--------------------------------------------

        getButton ("PauseBtn").onDown = delegate(MButton a)     // обработка нажатия паузы
        {
            getSound ("DownSnd").play();
        };
        getButton ("PauseBtn").onClick = delegate(MButton a)    // обработка поднятия паузы
        {
            getSound ("UpSnd").play();
            showPause();
        };

        if (sortByLayer)
        {
            distribToLayer();
        }
    }

    void Update()
    {
        // When bb is active, player 1's roll label is set, otherwise player 2's. This runs every
        // frame.
        if (bb.activeSelf)
        {
            GameObject.Find("bros1").GetComponent<TextMesh>().text = Localization.getText("Roll");
        }
        else
        {
            GameObject.Find("bros2").GetComponent<TextMesh>().text = Localization.getText("Roll");
        }
        // Counts empty slots (value 0) at indices 0 to Length-2 of mas_play1_1. It reads
        // mas_play2_1 at the same index, so mas_play2_1 must be at least that long.
        for (int k = 0; k < mas_play1_1.Length - 1; k++)
        {
            if (mas_play1_1[k] == 0)
            {
                count1++;
            }
            if (mas_play2_1[k] == 0)
            {
                count2++;
            }
        }
        // Both zero means every checked slot is filled. Complete then runs again each frame, but
        // showFinish returns while a popup is shown.
        if (count1 == 0 && count2 == 0)
        {
            // A draw reaches Complete(false), but Complete checks equality itself and shows both
            // names.
            if (summa_pl1 > summa_pl2)
            {
                Complete(true);
            }
            else
            {
                Complete(false);
            }
        } 
        else 
        {
            // Counters are cleared only while the game goes on; at the end they are already zero.
            count1 = 0; count2 = 0;
        }

		
		// Блокирование компонентов
		for (int k = 0; k < pl1.Length; k++)
		{
            // k runs to pl1.Length and indexes l1 and l2, so both must be at least that long. Every
            // collider is switched off here; the dice and cell scripts switch open slots back on,
            // so a slot holding 1 takes no more taps. The enabled check skips the write when the
            // collider is already off.
            if (l1[k].GetComponent<BoxCollider2D>().enabled) // исключение ложного нажатия за пределами видимости
                l1[k].GetComponent<BoxCollider2D>().enabled = false;


            if (l2[k].GetComponent<BoxCollider2D>().enabled) // исключение ложного нажатия за пределами видимости
                l2[k].GetComponent<BoxCollider2D>().enabled = false;
		}
      
    }
    #endregion

    void showPause() {              // метод паузы 
		
		// Only one popup at a time: MPopup.shown stays true until the open popup is destroyed.
		if (MPopup.shown) {         // проверка, что пауза уже не была вызвана
			return;
		}

        Instantiate(pause);
	}
	
	void showFinish (string text) { // показ информации по завершению 
		if (MPopup.shown) return;
        GameObject go = Instantiate(finish) as GameObject;
		MFinish scn = go.GetComponent<MFinish> ();		
		// The label text is set right after Instantiate; MFinish itself never writes it.
		scn.label.text = text;
	}
	
	void Complete (bool complete) { // конец игры, вывод информации
        // Equal totals show both player names as a draw, whatever complete says.
        if (summa_pl1 != summa_pl2)
        {
            showFinish(Localization.getText(complete ? "Player 1" : "Player 2"));
        }
        else
        {
            showFinish(Localization.getText("Player 1") + " / " + Localization.getText("Player 2"));
        }

	}
	
    #region back button
    protected override void OnBackClick () // обработка нажатия на кнопку назад (на телефоне)
	{
		base.OnBackClick ();
		// Back does nothing extra while paused, so repeated presses cannot stack pause popups.
		if (MApplication.instance.pause == false) {
			showPause();
		}
	}
    #endregion
}
