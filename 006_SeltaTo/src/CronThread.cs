/*
 * Runs a background loop that wakes once a minute and, while the run flag is set, checks the local
 * clock. At 5:29 it asks the main form to reboot unless the "skip_auto_reboot" setting equals
 * "configuration". On every minute divisible by five it downloads weather JSON for the stored
 * woeid and saves it under "weather_data". Stop depends on Start having created the thread.
 */
using System;
using System.Threading;

namespace SeltaTo {
public class CronThread {
	MainForm myform;
	/// <summary>
	/// Start sets this to true; setRunState can pause or resume work without ending the thread.
	/// </summary>
	bool RunState = false;
	Thread myThread;
	public CronThread (MainForm form) {
		myform = form;
	}
	public void setRunState(bool state) {
		RunState = state;
	}
	public void Stop() {
		myThread.Abort();
	}
	public void Start() {
		RunState = true;
		myThread = new Thread(CronThreadStart);
		myThread.Start();
	}
	public void CronThreadStart() {
		while (true) {
                if (RunState) process();
                // The loop sleeps a full minute even while paused, so resuming takes effect on the
                // next wake.
                Thread.Sleep(60000);
		}
	}
	bool processWeatherDataV2 (string location) {
           	string json = WinTool.WinLibrary.wget(@"https://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20weather.forecast%20where%20woeid%3D%20"+location+@"&format=json");
		// The reply is stored only if it is non-empty, has no 503 page text and contains a
		// "language" key. Otherwise the previous weather value is kept and false is returned.
		if ((json!="")&&(json.IndexOf("503 Service Temporarily Unavailable")==-1)&&(json.IndexOf("\"language\"")>0)) {
				myform.myDBManager.database_set_value("weather_data","text",json);
 				return true;
		}
		return false;
	}
	bool processWeatherData (string zipcode) {
           	string json = WinTool.WinLibrary.wget(@"http://api.openweathermap.org/data/2.5/weather?q="+zipcode+@"&units=imperial&appid=YOUR_OPENWEATHERMAP_APP_ID");
		if ((json!="")&&(json.IndexOf("wwwww")==-1)&&(json.IndexOf("\"dt\"")>0)) {
				myform.myDBManager.database_set_value("weather_data","text",json);
 				return true;
		}
		return false;
	}
	public void process() {
		DateTime TheTime = System.DateTime.Now;
		int TheHour = TheTime.Hour;
		int TheMinute = TheTime.Minute;
		string theHour = TheHour.ToString();
		string theMinute = TheMinute.ToString();
		// Hour uses the 24-hour clock, so this matches only at 05:29. For example, 05:29 gives "5"
		// and "29".
		if ((theHour=="5")&&(theMinute=="29")&&(myform.myConfigurationManager.getValue("skip_auto_reboot")!="configuration")) {
			myform.rebootComputer();
		}
		// For example, 10:35 triggers a fetch because 35 % 5 is 0, while 10:36 does not.
		if (TheMinute % 5 == 0) {
			string ZipCode = myform.myDBManager.database_get_value("frame_tbl_business","biz_zip");
			string CountryCode = myform.myDBManager.database_get_value("frame_tbl_country","country_code");
			string Woeid = myform.myDBManager.database_get_value("frame_tbl_country","country_default_woeid");
			processWeatherDataV2(Woeid);
		}
	}
}
}
