/*
 * Runs the client side of telnet option negotiation for a 5250 session. do_nego receives the
 * stream one byte at a time and tracks IAC, verb and subnegotiation state. It dispatches to the
 * WILL/WONT/DO/DONT handlers, which record agreed options in tn5250_local and tn5250_remote and
 * reply through m_form.mytcp. SEND subnegotiations for NEW-ENVIRON and TERMTYPE are answered from
 * the owning form's session settings. Agreeing to EOR sets m_form.eor_state, which keep_alive
 * needs before it sends anything.
 */
using System;

namespace tn5250.tcp{
public class netop{

    private  const int IS = 0;
    private  const int SEND = 1;
    private const int TN_DM = 242;
    private const int IAC = 255;
    private const int SE = 240;
    private const int SB = 250;
    private const int WILL = 251;
    private const int WONT = 252;
    private const int DO = 253;
    private const int DONT = 254;
    private const int TN_TRANSMIT_BINARY = 0;
    private const int TN_ECHO = 1;
    private const int TN_SUPPRESS_GA = 3;
    private const int TN_STATUS = 5;
    private const int TN_TIMING_MARK = 6;
    private const int TELNET_NOPTIONS = 250;
    private const int TN_TERMTYPE = 24;
    private const int VAR = 0;
    private const int USERVAR = 3;
    private const int VALUE = 1;
    private const int TN_NEW_ENVIRON = 39;
    private const int TN_EOR = 25;
    private const int EOR = 239;
    
    /// <summary>
    /// Verb byte (SB to DONT) seen after IAC; do_nego applies it to the byte that follows.
    /// </summary>
    private int iac_manner;

    private bool iac_mode;

    private bool negotiate_display;

    /// <summary>
    /// Set when this client agrees to NEW-ENVIRON; while it is set, a DO TERMTYPE is held back
    /// until the NEW-ENVIRON reply has been sent.
    /// </summary>
    private bool new_environ = false;

    /// <summary>
    /// Marks a held-back DO TERMTYPE, which tn5250_option_sb answers with WILL TERMTYPE after
    /// sending NEW-ENVIRON IS; the constructor clears it.
    /// </summary>
    private bool waiting_do_termtype = true;

    /// <summary>
    /// Subnegotiation bytes: index 0 is the option, index 1 the subcommand, and the last stored
    /// byte is the IAC before SE. do_nego stores at most 80 bytes.
    /// </summary>
    private byte[] sb_data = new byte[81];

    private bool sb_mode;

    private int sb_index;



/// <summary>
/// Sends IAC NOP only once EOR has been negotiated; before that it returns without sending.
/// </summary>
public void keep_alive(){

byte[] ary = new byte[2];
if (!m_form.eor_state)
return;
ary[0] = IAC;
ary[1] = 241; //NOP
send_to_net(ary, 2);


}






/// <summary>
/// Runs m_form.m_vtwrite on the form's UI thread through Control.Invoke, which blocks until the
/// call finishes.
/// </summary>
private void  vtwrite(string s)
{

m_form.Invoke(m_form.m_vtwrite, new object[] {s}); 



}


private void send_to_net(byte[] ary, int size){
m_form.mytcp.send_to_net(ary, size);
}


/// <summary>
/// Per-option flags indexed by option byte: local for options this client performs, remote for
/// options the host performs. They let a request for a state already held go unanswered.
/// </summary>
private bool[] tn5250_local = new bool[IAC];
private bool[] tn5250_remote = new bool[IAC];
private Form1 m_form;

public netop(Form1 form){
m_form = form;

for (int i = 0; i < IAC; i++){
tn5250_local[i] = false;
tn5250_remote[i] = false;
}
tn5250_local[TN_ECHO] = true;






sb_mode = false;
sb_index = 0;
new_environ = false;
waiting_do_termtype = false;
}





private string getopcode(byte opcode){
     if (opcode == WILL)
         return " WILL";

     if (opcode == WONT)
         return " WONT";

     if (opcode == DO)
         return " DO";

     if (opcode == DONT)
         return " DONT";

     return " BUG";

}



private string gettype(byte typ){
     switch (typ) {
     case TN_TRANSMIT_BINARY:
         return "TN_TRANSBIT_BINARY";
     
     case TN_SUPPRESS_GA:
         return "TN_SUPPRESS_GA";

     case TN_STATUS: 
         return "TN_STATUS";

     case TN_TIMING_MARK: 
         return "TN_TIMING_MARK";

     case TN_ECHO:
         return "TN_ECHO";

     case TELNET_NOPTIONS:
         return "TELNET_NOPTIONS";

     case TN_TERMTYPE:
         return "TN_TERMTYPE";
     
     case TN_EOR:
         return "EOR";

     case TN_NEW_ENVIRON:
         return "NEW-ENVIRON";

     default:
         return " " + typ;
     }

}








/// <summary>
/// Sends the three bytes IAC, verb, option and, when tracing is on, echoes the reply to the
/// terminal.
/// </summary>
private void tn5250_answer(byte opcode, byte ch){

byte[] ary = new byte[6]; 
ary[0] = IAC;
ary[1] = opcode;
ary[2] = ch;

ary[3] = 32;
ary[4] = 32;
ary[5] = 0;

if (opcode == TN_TERMTYPE){
send_to_net(ary, 6);
}
else{
send_to_net(ary, 3);
}



if (negotiate_display)
vtwrite("CLIENT: IAC "+getopcode(opcode)+gettype(ch)+"\n\r");
}





/// <summary>
/// Handles the host's WILL. ECHO, EOR, binary, suppress-go-ahead and terminal type are accepted
/// with DO once, and a repeat of an accepted option gets no reply. Any other option is refused with
/// DONT each time. Host echo also clears the local ECHO flag.
/// </summary>
private void tn5250_option_will(byte ch)
{
     byte opcode;
     if (negotiate_display)
         vtwrite("HOST: IAC WILL "+gettype(ch)+" \n\r");

     switch (ch) {
     case TN_ECHO: 
         tn5250_local[ch] = false;
         if (tn5250_remote[ch])
             return;

         tn5250_remote[ch] = true;
         opcode = DO;
         break;
     case TN_EOR:
         m_form.eor_state = true;

         if (tn5250_remote[ch])
             return ;

         tn5250_remote[ch] = true;
         opcode = DO;
         break;
     case TN_TRANSMIT_BINARY:
     case TN_SUPPRESS_GA:
     case TN_TERMTYPE:
         if (tn5250_remote[ch])
             return ;

         tn5250_remote[ch] = true;
         opcode = DO;
         break;

     case 2:
     case 4:
     default:
         opcode = DONT;
         break;
     }


     tn5250_answer(opcode, ch);
}

private int memcmp(byte[] d1, int o1, byte[] d2, int o2, int len)
{
	for (int i = 0; i < len; i++) {
		if (d1[o1+i] < d2[o2+i]) return -1;
		if (d1[o1+i] > d2[o2+i]) return 1;
	}
	return 0;
}




/// <summary>
/// Answers WONT with DONT only when the option was on, clearing it, so repeated WONTs are ignored.
/// Options above 250 are not tracked and always get DONT.
/// </summary>
private void tn5250_option_wont(byte ch)
{
     if (negotiate_display)
         vtwrite("HOST: IAC WONT "+gettype(ch)+"\n\r");

     switch (ch) {
     case TN_ECHO:
         if (!tn5250_remote[ch])
             return ;

         tn5250_remote[ch] = false;
         break;
     default:
         if (ch > TELNET_NOPTIONS)
             break;

         if (!tn5250_remote[ch])
             return ;

         tn5250_remote[ch] = false;
         break;
     }


     tn5250_answer(DONT, ch);
}




/// <summary>
/// Processes a completed subnegotiation held in sb_data. Only SEND requests are answered:
/// NEW-ENVIRON with an IS reply carrying the device name and any requested variables, and TERMTYPE
/// with the session's terminal type.
/// </summary>
private void tn5250_option_sb()
{

    
int i;
     if (negotiate_display)
     {
         vtwrite("HOST: IAC SB "+gettype(sb_data[0]));
         for(i=1;i<sb_index-1;i++){
             vtwrite(" "+sb_data[i]);
         }
         vtwrite(" SE\n\r");
     }
     

     if (sb_data[1] != SEND)
         return ;

     switch (sb_data[0]) {
     case TN_NEW_ENVIRON: 
     bool ask_eseed = false;
     bool ask_subs = false;
     bool ask_user = false;
     // Scans the request's variable list. Any VAR byte sets ask_user, and USERVAR followed by one
     // of the two names sets that flag. Each length check keeps the compare inside the bytes
     // received.
     for (i=2; i<sb_index; i++){
     if (sb_data[i] == VAR){
     ask_user = true;
     }
     
     if (sb_data[i] == USERVAR){

     if ((i + 1 + 8 <= sb_index) && (memcmp(sb_data, i+1, m_form.xvt.StrToByteArray("IBMRSEED"), 0, 8) == 0)){
     ask_eseed = true;
     i = i+16;
     }else if ((i + 1 + 9 <= sb_index) && (memcmp(sb_data, i+1, m_form.xvt.StrToByteArray("IBMSUBSPW"), 0, 9) == 0)) {
     ask_subs = true;
     i = i+19;
     }


     }
     
     }  




///send confirmation 
         new_environ = false;
string d_env;

    
    if (m_form.command_string_D == null) 
    d_env = m_form.connect_ary[m_form.my_session].devicename;
    else
    d_env = m_form.command_string_D;
    
    byte[] dev_bytes = m_form.xvt.StrToByteArray(d_env);
    byte[] expanded = new byte[1024];
    bool perc = false;
    int expanded_len = 0;
    int j = 0;

    // Expands escapes in the device name. Byte 37 followed by 67 inserts the machine name, and
    // followed by 85 the user name, each cut at its first byte of 32 or below. Any other following
    // byte keeps both bytes, and a 37 at the very end is dropped. Example: bytes 80 37 67 with
    // machine name WS1 become 80 followed by the bytes of WS1.
    for (i = 0; i < dev_bytes.Length; i++){
    
    if (dev_bytes[i] == 37){

    perc = true;
    }
    else{
    if (perc){
    perc = false;



        switch (dev_bytes[i])
        {
            case 67:
	byte[] machine = m_form.xvt.StrToByteArray(Environment.MachineName);
                if (((machine != null)) && (machine.Length > 0))
                {
                    for (j = 0; ((j < machine.Length)) && (machine[j] > 32); j++)
                    {
                        expanded[expanded_len] = machine[j];
                        expanded_len++;
                    }

                   }
                break;
            case 85:
                byte[] user = m_form.xvt.StrToByteArray(Environment.UserName);
                if (((user != null)) && (user.Length > 0))
                {
                    for (j = 0; ((j < user.Length)) && (user[j] > 32); j++)
                    {
                        expanded[expanded_len] = user[j];
                        expanded_len++;
                    }

                   }
                break;
            default:
                 expanded[expanded_len] = 37;
                 expanded[expanded_len+1] = dev_bytes[i];
                 expanded_len = expanded_len+2;
                break;
         }
}
else{
      expanded[expanded_len] = dev_bytes[i];
      expanded_len++;

    }
        }
        }

    byte[] k_dev = new byte[expanded_len];
for (i=0; i<expanded_len; i++){
    k_dev[i] = expanded[i];
    }


int resplen;

int m = k_dev.Length;

 
    
// resplen is the device name length plus 6, 10 or 11 for each requested variable's name and
// markers. The array adds room for the fixed header and the trailing IAC SE. Example: a 5-byte
// device name with ask_user gives 11, a 46-byte array and 13 + 5 + 6 + 2 = 26 bytes sent.
resplen = m;

    if (ask_user) resplen += 6;
    if (ask_eseed) resplen += 10;
    if (ask_subs) resplen += 11;

     byte[] answer = new byte[15+resplen+20];

     
         answer[0] = IAC;
         answer[1] = SB;
         answer[2] = TN_NEW_ENVIRON;
         answer[3] = IS;
         answer[4] = USERVAR;
         answer[5] = 68;
         answer[6] = 69;
         answer[7] = 86;
         answer[8] = 78;
         answer[9] = 65;
         answer[10] = 77;
         answer[11] = 69;
         answer[12] = VALUE;
         i = 13;
     j = 0;
         for (j=0; j < m; j++){
         answer[i] = k_dev[j];
         i++;}

         if (ask_user) {
         answer[i++] = VAR;
         answer[i++] = 85; //U
         answer[i++] = 83; //S
         answer[i++] = 69; //E
         answer[i++] = 82; //R
         answer[i++] = VALUE;
         }

     if (ask_eseed){
         answer[i++] = USERVAR; //USERVAR
         answer[i++] = 73; //I
         answer[i++] = 66; //B
         answer[i++] = 77; //M
         answer[i++] = 82; //R
         answer[i++] = 83; //S
         answer[i++] = 69; //E
         answer[i++] = 69; //E
         answer[i++] = 68; //D
         answer[i++] = VALUE;
     }

    if (ask_subs){
         answer[i++] = USERVAR; //USERVAR
         answer[i++] = 73; //I
         answer[i++] = 66; //B
         answer[i++] = 77; //M
         answer[i++] = 83; //S
         answer[i++] = 85; //U
         answer[i++] = 66; //B
         answer[i++] = 83; //S
         answer[i++] = 80; //P
         answer[i++] = 87; //W
         answer[i++] = VALUE;
     }

         answer[i++] = IAC;
         answer[i++] = SE;


send_to_net(answer, i);


         if (negotiate_display)
             vtwrite("CLIENT: IAC SB NEW-ENVIRON IS ....\n\r");


         // A DO TERMTYPE held back while NEW-ENVIRON was pending is answered now, so the host
         // receives the environment before the terminal type.
         if (waiting_do_termtype) { /* new environ */
             waiting_do_termtype = false;
             tn5250_local[TN_TERMTYPE] = true;
             tn5250_answer(WILL,TN_TERMTYPE); /* new environ */
         }

         break;


     case TN_TERMTYPE: /* new environ */
      // Falls back to IBM-3477-FC when the session has no terminal type. Each char is cast to
      // byte, keeping its low eight bits. Example: an 11-character type gives a 17-byte reply, all
      // of it sent.
      string termType = m_form.connect_ary[m_form.my_session].termtype;
         int len;
         if ((termType == null) || (termType.Length == 0))
             termType = "IBM-3477-FC";
         len = termType.Length;
	 byte[] answer1 = new byte[4 + len + 2];
         answer1[0] = IAC;
         answer1[1] = SB;
         answer1[2] = TN_TERMTYPE;
         answer1[3] = IS;

         for (i = 0; i < len; i++)
             answer1[4 + i] = (byte)termType[i];
         

         answer1[4 + len] = IAC;
         answer1[4 + len + 1] = SE;

         send_to_net(answer1, 6 + len);

         if (negotiate_display)
             vtwrite("CLIENT: IAC SB TERMTYPE IS "+termType+"  IAC SE\n\r");
         
         break;
	 

	}





}


/// <summary>
/// Handles the host's DO. ECHO, EOR, binary, suppress-go-ahead and terminal type get WILL once.
/// TIMING_MARK gets WILL every time and records no state. NEW-ENVIRON gets WILL once when a device
/// name is available and WONT otherwise. Everything else gets WONT.
/// </summary>
private void tn5250_option_do(byte ch){


     byte opcode;

     if (negotiate_display)
         vtwrite("HOST: IAC DO "+gettype(ch)+"\n\r");

     switch (ch) {
     case TN_ECHO:
         if (tn5250_local[ch])
             return ;

         tn5250_local[ch] = true;
         opcode = WILL;
	 break;
	
     case TN_TIMING_MARK: //timing mark
         opcode = WILL;
	 break;	

     case TN_EOR:
 m_form.eor_state = true;

         if (tn5250_local[ch])
             return ;

         tn5250_local[ch] = true;
         opcode = WILL;
break;

case TN_TERMTYPE:
         if (new_environ) {
             waiting_do_termtype = true;
             return ;
         }
         if (tn5250_local[ch])
             return ;

         tn5250_local[ch] = true;
         opcode = WILL;
	break;


     case TN_TRANSMIT_BINARY:
     case TN_SUPPRESS_GA:
         if (tn5250_local[ch])
             return ;

         tn5250_local[ch] = true;
         opcode = WILL;
	break;

     case 2:
     case 4:
     case TN_STATUS:
      default:
         if (ch == TN_NEW_ENVIRON) {

              // With no device name from either source there is nothing to report, so NEW-ENVIRON
              // is refused.
              if ((m_form.command_string_D == null) && ((m_form.connect_ary[m_form.my_session].devicename == null) || (m_form.connect_ary[m_form.my_session].devicename.Length == 0)))
              {
                        opcode = WONT;
                        break;
                    }

         
         if (tn5250_local[ch])
             return ;

         tn5250_local[ch] = true;
         new_environ = true;
         opcode = WILL;
	break;
	} /* NEW ENVIRON  */
     opcode = WONT;
	break; 
     	}



     tn5250_answer(opcode, ch);
}





/// <summary>
/// Mirrors tn5250_option_wont for options this client performs: WONT goes out only when the option
/// was on, or always for options above 250.
/// </summary>
private void tn5250_option_dont(byte ch){

if (negotiate_display)
         vtwrite("HOST: IAC DONT "+gettype(ch)+"\n\r");

     switch (ch) {
     case TN_ECHO:
         if (!tn5250_local[ch])
             return ;

         tn5250_local[ch] = false;    
         break;
     default:
         if (ch > TELNET_NOPTIONS)
             break;

         if (!tn5250_local[ch])
             return ;

         tn5250_local[ch] = false;
         break;
     }


     tn5250_answer(WONT, ch);

}
            
            
            
            
            
          


			
/// <summary>
/// Classifies one received byte and returns false when it is data for the caller. After IAC IAC,
/// the second byte stands for a literal 255; after IAC EOR, at_eor is set as well. Example: 255 253
/// 24 returns true three times, and the last byte calls tn5250_option_do(24).
/// </summary>
public bool do_nego(byte ch, out bool at_eor){

at_eor = false;

if (sb_mode){
if((ch == SE) && (sb_index > 1) && (sb_data[sb_index-1] == IAC)){
sb_mode = false;
tn5250_option_sb();
}else{
// Bytes beyond 80 are dropped, but they are still consumed; the last byte stored is always the
// latest, so the closing IAC SE is still seen.
if(sb_index < 80)
sb_data[sb_index++] = ch;
else
sb_data[sb_index-1] = ch;
}
return true;
}



if(ch == IAC || iac_mode){
      if (ch >= SB && ch < IAC){
      iac_manner = ch;
      return true;
      }

     if (ch == IAC){
      if (iac_mode){
      iac_mode = false;
      return false;
      }else{
      iac_mode = true;
      iac_manner = 0;    // a verb from an earlier command is not applied to this one
      return true;
      }
      }

      if (ch == TN_DM){
              if (negotiate_display){
              vtwrite("HOST: IAC DM\n\r");
              }
              iac_mode = false;
        return true;
        }

         if (ch == EOR) {
             iac_mode = false;
             at_eor = true;
             return false;
         }

      // A byte that follows a bare IAC and is not handled above, such as NOP, reaches the default
      // case with iac_manner 0 and is consumed without a reply.
      iac_mode = false;
      switch(iac_manner){
      case WILL:
          tn5250_option_will(ch);
          break;
      case WONT:
          tn5250_option_wont(ch);
          break;
      case DO:
          tn5250_option_do(ch);
          break;
      case DONT:
          tn5250_option_dont(ch);
          break;
      case SB:
          sb_index = 1;
          sb_data[0] = ch;
          sb_mode = true;
          break;
      default:
          break;
      }
      return true;
}


return false;



}

}
}
