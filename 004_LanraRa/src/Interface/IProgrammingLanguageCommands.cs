using System;

namespace LanraRa.Interface
{
	public interface IProgrammingLanguageCommands : IBaseCommands
	{
		/// <summary>
		/// Befehl startet eine gespeicherte Sequenz
		/// </summary>
		/// <returns>
		/// Nach dem Start der BASIC-Sequenz liefert der Befehl das erste Byte einer Antwort zurück. 
		/// Was genau zurückgeliefert wird, hängt von der Sequenz ab. Das Byte kann als Statusflag verwendet werden.
		/// 
		/// 0: Sequenz ist gestartet</returns>
		bool StartProgrammingLanguage(int motorAddress);
		/// <summary>
		/// Befehl beendet die laufende Sequenz. Die Hardware in den Auslieferungszustand geht. 
		/// Nach der Beendung des BASIC-Programms liefert der Befehl wie beim Start das 
		/// erste Byte der Antwort zurück.
		/// </summary>
		bool StopProgrammingLanguage(int motorAddress);

		/// <summary>
		/// Mit diesem Befehl wird z. B ein neuer Wert an die BASIC-Sequenz übertragen. 
		/// Danach liegt der Wert in der Variablen BV_WERTEINGABE im Datenbehälterregister 48 der Sequenz.
		/// </summary>
		/// <param name="value">x - beliebig mit BV_WERTEINGABE belegen</param>
		bool UploadProgrammingLanguage(int motorAddress, long value);

		/// <summary>
		/// Liest die Variable BV_WERTAUSGABE aus dem Datenbehälter 47 aus.
		/// </summary>
		long GetProgrammingLanguageValue(int motorAddress);

		/// <summary>
		/// Sollte beim Start der BASIC-Sequenz ein Fehler auftauchen, z. B. Register 
		/// noch bewegt sich, dann liefert dieser Befehl den Wert 1, anderen falls 0.
		/// </summary>
		bool GetErrorProgrammingLanguage(int motorAddress);

		/// <summary>
		/// Mit diesem Befehl kann der AutoStart der Sequenz ein- und ausgeschaltet werden.
		/// AutoStart bedeutet, daß die aktuell im SK gespeicherte Sequenz beim Anlegen der 
		/// Spannung sofort automatisch gestartet wird.
		/// </summary>
		/// <param name="value">0: ausgeschaltet 1: eingeschaltet</param>
		bool SetAutoStartProgrammingLanguage(int motorAddress, bool value);

		/// <summary>
		/// Die Antwort auf diesen Befehl liefert den Status des AutoStarts 
		/// zurück.
		/// </summary>
		bool GetAutoStartProgrammingLanguage(int motorAddress);
	}
}
