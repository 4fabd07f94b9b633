/*
 * Shows a random loading tip once, when the object wakes. Awake rolls a tip number, fills text
 * from a Russian or an English table chosen by MENU_MANAGER.LANGUAGE, and then writes it into the
 * Text component on the same GameObject. Because the work is done in Awake, a new tip appears only
 * when the object is created again, such as on a scene load.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class SOVET : MonoBehaviour {
	
	/// <summary>
	/// Field is never read or written by the code shown.
	/// </summary>
	int GG;
	int TIP;
	/// <summary>
	/// Holds the chosen tip; it stays null until a table branch assigns it.
	/// </summary>
	string text;
	
	void Awake ()
	{
	// Integer Range excludes the upper bound, so TIP is 0 to 24, matching the 25 indices each
	// table covers. Adding a tip means extending both tables and raising 25 together; a roll with
	// no matching entry leaves text null.
	TIP = UnityEngine.Random.Range (0, 25);

		// The branch reads LANGUAGE before it is reloaded from PlayerPrefs further down, so the
		// language chosen here is whatever was last set in memory.
		if(MENU_MANAGER.LANGUAGE == 1)
    	{
	
		// In Russian, when TIP is 3 the later block assigns text again and wins, so the Google
		// Play tip never shows and the Russian and English tips for the same number differ.
		if(TIP == 0)
		{
		// Each entry is its own if rather than else-if, so all 25 checks run on every wake and the
		// last matching assignment wins.
		text = "В игре существует несколько видов управления (стрелки, руль, наклон)";
		}
		
		if(TIP == 1)
		{
		text = "Очень сложное управление? Включите помощь в вождении в настройках игры!";
		}
		
		if(TIP == 2)
		{
		text = "Ищите книги в свободном режиме, чтобы узнать историю создания ВАЗ 2108!";
		}
		
		if(TIP == 3)
		{
		text = "Вам понравилась игра? Оцените ее в Google Play из главное меню!";
		}
		
		if(TIP == 3)
		{
		text = "Нравится БПАН? В настройках игры вы можете включить этот стиль вождения!";
		}
		
		if(TIP == 4)
		{
		text = "В сюжетном режиме игра сохраняется автоматически, после прохождения задания!";
		}
		
		if(TIP == 5)
		{
		text = "Уменьшение качество изображения существенно влияет на производительность игры!";
		}
		
		if(TIP == 6)
		{
		text = "Трудно пройти задание? Повышайте навык вождения в свободном режиме!";
		}
		
		if(TIP == 7)
		{
		text = "Улучшайте характеристики машины повышая уровень вождения!";
		}
		
		if(TIP == 8)
		{
		text = "В игре существует выбор между ручной и автоматической коробки передач!";
		}
		
		if(TIP == 9)
		{
		text = "После прохождения одного из заданий в сюжетном режиме, у вас появится закись азота!";
		}
		
		if(TIP == 10)
		{
		text = "Успех в режиме Драг немало зависит от времени переключения передачи!";
		}
		
		if(TIP == 11)
		{
		text = "В режиме Дрифтинг есть множитель дрифта, правильно уходя в занос он умножает ваш текущий результат!";
		}
		
		if(TIP == 12)
		{
		text = "Нравится Дрифтинг? В игре есть режим свободного дрифта!";
		}
		
		if(TIP == 13)
		{
		text = "В режиме Парковка на сложных уровнях используйте обзор проводя пальцем по экрану!";
		}
		
		if(TIP == 14)
		{
		text = "Если вы оторвались от полиции, вас объявляют в розыск!";
		}
		
		if(TIP == 15)
		{
		text = "Прохождение игры на 100% включает в себя все режимы игры и поиск всех книг! ";
		}
		
		if(TIP == 16)
		{
		text = "Понравилась игра? Поделитесь этой новостью Вконтакте со своими друзьями!";
		}
		
		if(TIP == 17)
		{
		text = "На высокой скорости используйте ручной тормоз, чтобы плавно войти в поворот!";
		}
		
		if(TIP == 18)
		{
		text = "На траве и бездорожье сцепление машины хуже чем на дороге!";
		}
		
		if(TIP == 19)
		{
		text = "В игре имеется более 17 уникальных стилей покраски машины!";
		}
		
		if(TIP == 20)
		{
		text = "Туннель позволяет вам перемещатся между игровыми картами!";
		}
		
		if(TIP == 21)
		{
		text = "Перебраться через реку не сложно, но следите за уровнем воды!";
		}
		
		if(TIP == 22)
		{
		text = "В режиме Ралли ручной тормоз помогает пройти повороты не теряя скорости!";
		}
		
		if(TIP == 23)
		{
		text = "Пройдите игру на 100% и получите уникальный стиль от разработчика!";
		}
		
		if(TIP == 24)
		{
		text = "В настройках изображения вертикальная синхронизация обеспечивает более стабильную смену кадров!";
		}
		}
		
		// If LANGUAGE is neither 0 nor 1, text stays null.
		if(MENU_MANAGER.LANGUAGE == 0)
    	{
	
		// The English table has exactly one entry for each index 0 to 24, so every roll assigns
		// text when LANGUAGE is 0.
		if(TIP == 0)
		{
		text = "In the game there are several types of controls (arrow keys, wheel, tilt)";
		}
		
		if(TIP == 1)
		{
		text = "Very tight controls? Turn aid in driving in the game settings!";
		}
		
		if(TIP == 2)
		{
		text = "Search for books in the free mode to learn the history of VAZ 2108";
		}
		
		if(TIP == 3)
		{
		text = "You like the game? Rate it in Google Play from the main menu!";
		}
		
		if(TIP == 4)
		{
		text = "BPAN like? In game settings you can enable this style of driving!";
		}
		
		if(TIP == 5)
		{
		text = "In story mode the game is saved automatically after completing the mission!";
		}
		
		if(TIP == 6)
		{
		text = "Reducing the image quality significantly affects the performance of the game!";
		}
		
		if(TIP == 7)
		{
		text = "It's hard to get the job? Increase the driving skills in free mode!";
		}
		
		if(TIP == 8)
		{
		text = "Improve your car's performance by increasing the level of driving!";
		}
		
		if(TIP == 9)
		{
		text = "In the game there is a choice between manual and automatic transmission!";
		}
		
		if(TIP == 10)
		{
		text = "After completing one of the missions in story mode, you will be nitrous oxide!";
		}
		
		if(TIP == 11)
		{
		text = "Success in the mode of Drag depends on a lot of time switching gears!";
		}
		
		if(TIP == 12)
		{
		text = "Mode Drifting is the drift multiplier, right going into a skid it multiplies your current score!";
		}
		
		if(TIP == 13)
		{
		text = "Like Drifting? The game has a free mode drift!";
		}
		
		if(TIP == 14)
		{
		text = "In the Parking mode was hard to use review by swiping your finger across the screen!";
		}
		
		if(TIP == 15)
		{
		text = "If you broke away from the police, you are put on the wanted list!";
		}
		
		if(TIP == 16)
		{
		text = "Passage of the game 100% includes all game modes and find all of the books! ";
		}
		
		if(TIP == 17)
		{
		text = "Like the game? Share this news with your Vkontakte friends!";
		}
		
		if(TIP == 18)
		{
		text = "At high speed, use the handbrake to smoothly enter the rotation!";
		}
		
		if(TIP == 19)
		{
		text = "The game has over 13 unique styles of painting car!";
		}
		
		if(TIP == 20)
		{
		text = "The tunnel allows you to move between gaming maps!";
		}
		
		if(TIP == 21)
		{
		text = "To cross the river is not difficult, but watch the water level!";
		}
		
		if(TIP == 22)
		{
		text = "In Rally mode  had brake helps to pass the turns without losing speed!";
		}
		
		if(TIP == 23)
		{
		text = "Complete the game 100% and get a unique style from the developer!";
		}
		
		if(TIP == 24)
		{
		text = "In the image settings vertical sync makes for a more stable framerate!";
		}
		}
		
	// Reloading LANGUAGE from PlayerPrefs here can change the language after the tip is already
	// chosen, and for any value other than 0 or 1 the label is left unchanged.
	MENU_MANAGER.LANGUAGE = PlayerPrefs.GetInt ("LANGUAGE");
	if(MENU_MANAGER.LANGUAGE == 1)
    {
    // Needs a Text component on this same GameObject; both language branches assign the same
    // string, and the choice between tables was already made above.
    gameObject.GetComponent<Text>().text = text;
    }

	if(MENU_MANAGER.LANGUAGE == 0)
    {
    gameObject.GetComponent<Text>().text = text;
    }
	}
}
