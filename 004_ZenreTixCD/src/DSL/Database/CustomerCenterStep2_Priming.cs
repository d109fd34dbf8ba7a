/*
 * Seeds the customer center configuration table the first time it is empty. It writes one shared
 * theme row (type 0, language id -1) and one welcome-page row (type 1) for each language found in
 * the cust_lang table. CustomPriming does all its database work through ExecuteSelect and
 * ExecuteSql from the DictionaryStep base, passing an anonymous object whose property names fill
 * the {@...} placeholders. When cust_lang has no rows, a single welcome row uses the
 * DatabaseLanguage option instead. That option is translated by MapLanguageToCsLanguage, which
 * first normalizes the name through MapLanguageToZenreTixLanguage. Welcome texts are picked by
 * exact key match against a built-in table, and English is the fallback.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database
{
    /* Dictionairies knows their own names, releastatus & stepNumber. */
      [Dictionary("customerCenter", 2, ReleaseState.Generally)]  
      internal class CustomerCenterStep2_Priming : DictionaryStep
     {
            public const string DictionaryName = "customerCenter";

        /// <summary>
        /// Returns a fixed description of what this step primes; it does not depend on database
        /// state.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Prime in default Customer Center Config";
        }



        /// <summary>
        /// Inserts nothing when cust_config already holds any row, so a repeat run adds no
        /// duplicates. It also means welcome rows are never added to a table that already holds,
        /// for example, only a theme row.
        /// </summary>
        public override void CustomPriming()
        {
            // Only the row count is used; the id column is selected just to have something to
            // count. The second argument is null because the query has no {@...} placeholders.
            var r = ExecuteSelect("SELECT {cust_config.cust_config_id} FROM {cust_config}",null);
            if (r.Rows.Count == 0)
            {
                // The theme settings are a JSON object kept as text. The \r\n sequences are real
                // line breaks, which JSON treats as whitespace, and every value, maxWidth
                // included, is a string.
                var config = "{\r\n  \"pageBackgroundColor\": \"#F0F2F5\",\r\n  \"themeColor\": \"#1F69C2\",\r\n  \"contentBackgroundColor\": \"#FFFFFF\",\r\n  \"contentFontColor\": \"#3f3f3f\",\r\n  \"contentFontFamily\": \"'Arial', Helvetica, Verdana, sans-serif\",\r\n  \"contentFontSize\": \"14px\",\r\n  \"navBackgroundColor\": \"#DEE0EB\",\r\n  \"welcomeBackgroundColor\": \"#1F69C2\",\r\n  \"welcomeFontColor\": \"#FFFFFF\",\r\n  \"footerBackgroundColor\": \"#6F7481\",\r\n  \"footerFontColor\": \"#FFFFFF\",\r\n  \"maxWidth\":\"850\",\r\n  \"corners\":\"rounded\"\r\n}";
                // Theme row: type 0 and cust_lang_id -1 tie it to no language, while the welcome
                // rows below carry a language id. The anonymous property config takes its name
                // from the local variable, which matches {@config}. Registered and Updated are
                // both stamped with local time, and the associate ids and update count start at 0.
                ExecuteSql("insert into {cust_config} ({cust_config.cust_config_id}, {cust_config.type}, {cust_config.config}, {cust_config.cust_lang_id}, {cust_config.Registered}, {cust_config.Registered_Associate_Id}, {cust_config.Updated}, {cust_config.Updated_Associate_Id}, {cust_config.UpdatedCount})" +
                  "values ({cust_config.$nextId}, {@type}, {@config}, {@custLangId}, {@Registered}, {@RegisteredAssociateId}, {@Updated}, {@UpdatedAssociateId}, {@UpdatedCount})", new
                  {
                      type = 0,
                      config,
                      Registered = DateTime.Now,
                      RegisteredAssociateId = 0,
                      Updated = DateTime.Now,
                      UpdatedAssociateId = 0,
                      UpdatedCount = 0,
                      custLangId = -1,
                  });

                // Welcome-page HTML per language, keyed by the short codes MapLanguageToCsLanguage
                // returns and also matched as-is against cust_lang.lang_code values, so "se" and
                // "dk" are keys here rather than "sv" and "da". These are verbatim literals: a
                // doubled quote stands for one quote, and the source line breaks stay in the text
                // until the escaping step below. "en" must stay present because it is the fallback
                // for every code without its own entry.
                var welcomeTexts = new Dictionary<string, string>
                {
                    {
                        "no", @"<p class=""pageHeader"">Velkommen til vårt kundesenter på nettet</p>
For å kunne yte bedre service har vi opprettet et kundesenter på Internett. Her
kan du registrere nye saker, sjekke status på tidligere registrerte saker eller søke
i kunnskapsdatabasen vår.
<p>
Hvis du vil registrere en sak, klikker du på Ny sak. Hvis du vil sjekke status på
saker du tidligere har registrert, må du logge deg inn først. Hvis du har glemt passordet
ditt, kan du få det tilsendt til din registrerte e-postadresse ved å klikke på
Glemt passord?.
<p>
Hvis du ikke er registrert, kan du klikke på Registrer deg. Etter registreringen kan du logge
deg inn umiddelbart.
<p>
Hvis du vil søke i vår database med vanlige spørsmål, klikker du
på FAQ.
<p>
Vi håper du får nytte av vårt kundesenter!"
                    },
                    {
                        "en", @"<p class=""pageHeader"">Welcome to our support center</p>

In order to give you better service, we have established this online customer
care center. From this center, you can submit new requests, view the status of
your pending requests and possibly add a comment, or look through our Frequently
Asked Questions database.
<p>
To create a new request, simply click the ""New request"" link. If you would like
to view one of your pending or old requests, you have to log in with your user name
and password first. If you do not remember your password, click the ""Forgot password?""
link, and your password will be sent to your email address.
<p>
If you are not registered with our customer care center, please click the
""Register with us"" link. After you have completed the registration, you can log
into the system.
<p>
If you wish to search through our Frequently Asked Questions database, simply
click the ""FAQ"" link.
<p>
We hope you will find our customer care center useful."
                    },
                    {
                        "de", @"<p class=""pageHeader"">Willkommen bei unserem Kundenzentrum im Internet</p>

Dieses Online-Kundenzentrum wurde erstellt, damit wir Ihnen bessere Dienstleistungen bieten können. Sie können hier neue Anfragen einreichen, den Status Ihrer
anhängigen Anfragen überprüfen und unsere Wissensdatenbank durchsuchen.
<p>
Um eine neue Anfrage einzureichen, klicken Sie einfach links auf ""Neue Anfrage"". Wenn Sie den Status Ihrer bereits eingereichten Anfragen überprüfen möchten, müssen Sie sich zunächst anmelden. Falls Sie Ihr Kennwort vergessen haben, klicken Sie auf ""Kennwort vergessen?"". Das Kennwort wird dann an Ihre E-Mail-Adresse gesendet.
<p>
Wenn Sie sich noch nicht registriert haben, klicken Sie bitte
auf den Link zur Registrierung. Nach Abschluss der Registrierung können Sie sich sofort anmelden.
<p>
Wenn Sie in der Datenbank mit den häufig gestellten Fragen suchen möchten,
klicken Sie auf den Link ""FAQ"".
<p> Wir hoffen, dass Sie mit unserem Kundenzentrum zufrieden sind."
                    },
                    {
                        "se", @"<p class=""pageHeader"">Välkommen till vårt kundcenter på nätet</p>

För att kunna erbjuda bättre service har vi skapat ett kundcenter på Internet. Här
kan du registrera nya ärenden, kontrollera status på tidigare registrerade ärenden och söka
i vår kunskapsdatabas.
<p>
Om du vill registrera ett ärende klickar du på Nytt ärende. Om du vill kontrollera status på
ärenden som du har registrerat tidigare måste du logga in först. Om du har glömt ditt lösenord kan vi skicka det till
din registrerade e-postadress om du klickar på
Glömt lösenord?.
<p>
Om du inte har registrerat dig kan du klicka på Registrera dig. Efter registreringen kan du logga
in omedelbart.
<p>
Om du vill söka i vår databas med vanliga frågor klickar du
på FAQ.
<p> Vi hoppas att du har nytta av vårt kundcenter!"
                    },
                    {
                        "dk", @"<p class=""pageHeader"">Velkommen til vores kundecenter på nettet</p>

For at kunne yde en bedre service har vi oprettet et kundecenter på internettet. Her
kan du registrere nye sager, tjekke status på tidligere registrerede sager eller søge
i vores vidensbase.
<p>
Hvis du vil registrere en sag, skal du klikke på Ny sag. Hvis du vil tjekke status på
sager, du tidligere har registreret, skal du først logge ind. Hvis du har glemt din adgangskode
, kan du få den sendt til din registrerede e-mail-adresse ved at klikke på
Glemt adgangskode?
<p>
Hvis du ikke er registreret, kan du klikke på Registrer dig. Efter registreringen kan du logge
ind med det samme.
<p>
Hvis du vil søge i vores database med almindelige spørgsmål, skal du klikke
på FAQ.
<p> Vi håber, at du får glæde af vores kundecenter!"
                    },
                    {
                        "nl", @"<p class=""pageHeader"">Welkom bij ons ZenreTix Customer Centre op internet</p>

Dit online ZenreTix Customer Centre is opgezet om een nog betere service te kunnen bieden. Vanuit deze locatie kunt u nieuwe verzoeken indienen, de status van
openstaande verzoeken bekijken en zoeken in onze kennisdatabase.
<p>
Als u een nieuw verzoek wilt indienen, klikt u op Nieuw verzoek. Als u de status wilt controleren van eerder ingediende verzoeken, moet u zich eerst aanmelden. Als u het wachtwoord bent vergeten, klikt u op Wachtwoord vergeten? Uw wachtwoord wordt dan naar uw geregistreerde e-mailadres verstuurd.
<p>
Als u zich nog niet hebt geregistreerd, klikt u op de koppeling
Registreren. Nadat u de registratie hebt voltooid, kunt u zich direct aanmelden.
<p>
Als u wilt zoeken in onze database met veelgestelde vragen, klikt u op de koppeling
Veelgestelde vragen.
<p> We hopen dat u tevreden bent over ons ZenreTix Customer Centre."
                    },
                    {
                        "fr", @"<p class=""pageHeader"">Bienvenue à notre centre d’aide et de support</p>


Nous avons mis en place ce service client en ligne
dans le souci de vous fournir un meilleur service. Ce service vous permet de soumettre de nouvelles demandes, d’afficher le statut de
vos demandes en attente et éventuellement d’y ajouter un commentaire, ou bien de consulter notre base de données
Forum Aux Questions.
<p>
Pour créer une nouvelle demande, il suffit de cliquer sur le lien « Nouvelle demande ». Si vous souhaitez
afficher l’une de vos demandes en attente ou une ancienne demande, vous devez d’abord vous connecter avec votre nom d’utilisateur
et votre mot de passe. Si vous ne vous souvenez plus de votre mot de passe, cliquez sur le lien « Mot de passe oublié ? »
et votre mot de passe vous sera envoyé à votre adresse e-mail.
<p>
Si vous n’êtes pas enregistré auprès de notre service client, veuillez cliquer sur le lien
« Inscription ». Une fois votre enregistrement terminé, vous pourrez vous connecter
au système.
<p>
Si vous souhaitez faire une recherche dans notre base de données Forum Aux Questions, il suffit de
cliquer sur le lien « FAQ ».
<p>
Nous espérons que le service client vous sera utile."
                    },
                    {
                        "es", @"<p class=""pageHeader"">Bienvenido a nuestro centro de soporte

</p>

Con el fin de ofrecerle un mejor servicio, hemos creado este centro de atención al
cliente en línea. Desde este centro, puede enviar nuevas peticiones, ver el estado de
sus peticiones pendientes y posiblemente añadir un comentario o consultar nuestra base de datos de Preguntas
frecuentes.
<p>
Para crear una nueva petición, simplemente haga clic en el enlace ""Nueva petición"". Si desea
ver una de sus peticiones pendientes o antiguas, primero tiene que iniciar sesión con su nombre de usuario
y contraseña. Si no recuerda su contraseña, haga clic en el enlace ""¿Ha olvidado su contraseña?""
y recibirá la contraseña a su dirección de correo electrónico.
<p>
Si no se ha registrado en nuestro centro de atención al cliente, haga clic en el enlace
""Registrarse con nosotros"". Una vez completado el registro, puede iniciar sesión
en el sistema.
<p>
Si desea buscar en nuestra base de datos de Preguntas frecuentes, simplemente
haga clic en el enlace ""Preguntas frecuentes"".
<p>
Esperamos que nuestro centro de atención al cliente le resulte útil."
                    },
                    {
                        "it", @"<p class=""pageHeader"">Benvenuti al nostro centro di assistenza</p>


Per fornire un servizio migliore, abbiamo realizzato questo centro di assistenza
clienti online. A partire da questo centro è possibile inviare nuove richieste, visualizzare lo stato delle
proprie richieste in sospeso e in certi casi aggiungere un commento, oppure fare ricerche nel database
delle nostre FAQ.
<p>
Per creare una nuova richiesta basta fare clic sul link ""Nuova richiesta"". Se si desidera
visualizzare una delle proprie richieste precedenti o in sospeso, è prima necessario accedere con nome
utente e password. Se non si ricorda la propria password, fare clic sul link ""Password dimenticata?""
e la password verrà inviata all'indirizzo e-mail.
<p>
Per chi non è registrato al nostro centro di assistenza clienti, fare clic sul
link ""Registrati con noi"". Dopo aver completato la registrazione, è possibile accedere
al sistema.
<p>
Se si desidera fare ricerche nel database delle nostre FAQ, basta
fare clic sul link ""FAQ"".
<p>
Ci auguriamo che troverà utile il nostro centro di assistenza clienti."
                    },
                    {
                        "cs", @"<p class=""pageHeader"">Vítejte na stránkách support center</p>

Abychom vylepšili naše služby, zřídili jsme toto online centrum customer
care center. Z tohoto centra můžete odeslat nové požadavky, zobrazit stav
vašich nevyřízených požadavků a případně přidat komentář, nebo si prohlédnout databázi
nejčastějších dotazů.
<p>
Chcete-li vytvořit nový požadavek, jednoduše klepněte na odkaz „Nový požadavek“. Pokud chcete
zobrazit jeden z vašich nevyřízených nebo starých požadavků, musíte se nejdřív přihlásit pomocí vašeho uživatelského jména
a hesla. Pokud si nepamatujete vaše heslo, klepněte na odkaz „Zapomněli jste heslo?“
a heslo vám bude zasláno na vaši e-mailovou adresu.
<p>
Pokud nejste registrováni na našich stránkách customer care center, klepněte na odkaz
„Registrovat u nás“. Po dokončení registrace se můžete přihlásit
do systému.
<p>
Pokud chcete vyhledávat v naší databázi nejčastějších dotazů, prostě klepněte na
odkaz „Nejčastější dotazy“.
<p>
Doufáme, že vám budou naše stránky customer care center užitečné."
                    },
                    {
                        "fi", @"<p class=""pageHeader"">Tervetuloa tukikeskukseemme</p>


Tämä online-asiakaspalvelukeskus tarjoaa sinulle aina
tukea. Täällä voit lähettää uusia pyyntöjä, tarkastella odottavien pyyntöjen
tilaa ja joskus lisätä niihin myös kommentteja, sekä selata usein
kysyttyjen kysymysten tietokantaamme.
<p>
Voit luoda uuden pyynnön helposti napsauttamalla Uusi pyyntö -linkkiä. Jos haluat
tarkastella odottavia tai aiempia pyyntöjäsi, sinun on ensin kirjauduttava sisään
käyttäjätunnuksellasi ja salasanallasi. Jos et muista salasanaasi, napsauta Unohditko salasanasi? -linkkiä,
niin lähetämme salasanasi sähköpostiisi.
<p>
Jos et ole rekisteröitynyt asiakaspalvelukeskukseemme, napsauta
Rekisteröidy-linkkiä. Kun olet rekisteröitynyt, voit kirjautua sisään
järjestelmään.
<p>
Jos haluat etsiä tietoja usein kysyttyjen kysymysten tietokannastamme, napsauta
Ukk-linkkiä.
<p>
Toivotamme sinulle antoisia hetkiä asiakaspalvelukeskuksessamme."
                    },
                    {
                        "pl", @"<p class=""pageHeader"">Witamy w naszym centrum obsługi.</p>

Aby zapewnić lepszą obsługę, założyliśmy centrum obsługi klienta
online. Umożliwia ono zgłaszanie nowych żądań, wyświetlanie stanu
oczekujących żądań i ewentualne dodawanie uwag, oraz przeglądanie naszej
bazy Często zadawanych pytań.
<p>
Aby utworzyć nowe żądanie, po prostu kliknij łącze Nowe żądanie. Aby wyświetlić jedno
ze swoich starych lub oczekujących żądań, należy się zalogować przy użyciu nazwy
użytkownika i hasła. Jeśli nie pamiętasz hasła, kliknij łącze Nie pamiętasz hasła?,
a hasło zostanie wysłane na podany adres e-mail.
<p>
Jeśli nie jesteś jeszcze zarejestrowanym użytkownikiem naszego centrum obsługi klienta,
kliknij łącze Zarejestruj się u nas. Po ukończeniu rejestracji można się zalogować
do systemu.
<p>
Aby przeszukać naszą bazę danych Często zadawanych pytań, po prostu
kliknij łącze „Często zadawane pytania”.
<p>
Mamy nadzieję, że nasze centrum obsługi klienta okaże się pomocne."
                    },
                    {
                        "ru", @"<p class=""pageHeader"">Добро пожаловать в наш центр поддержки!</p>

Для повышения качества обслуживания мы создали этот онлайн-центр
обслуживания заказчиков. Из этого центра вы можете отправлять новые запросы, просматривать статус
своих ожидающих запросов, добавлять комментарии или посматривать нашу
базу вопросов и ответов.
<p>
Чтобы создать новый запрос, просто перейдите по ссылке «Новый запрос». Чтобы
просмотреть один из своих ожидающих или старых запросов, сначала вам необходимо войти в систему со своим именем пользователя
и паролем. Если вы не помните свой пароль, нажмите на ссылку «Забыли пароль?»,
и ваш пароль будет отправлен на ваш адрес электронной почты.
<p>
Если вы не зарегистрированы в нашем центре обслуживания заказчиков, перейдите по
ссылке «Зарегистрируйтесь у нас». После завершения регистрации вы можете войти
в систему.
<p>
Чтобы выполнить поиск по нашей базе данных вопросов и ответов, просто
перейдите по ссылке «Вопросы и ответы».
<p>
Мы надеемся, что наш центр обслуживания заказчиков будет для вас полезен."
                    },
                };
                // Maps each lang_code to the language id that its welcome row will store in
                // cust_lang_id.
                var cultures = new Dictionary<string, int>();
                foreach (System.Data.DataRow dr in ExecuteSelect("SELECT {cust_lang.id}, {cust_lang.lang_code} FROM {cust_lang}", null).Rows)
                {
                    // Column 0 is the id and column 1 the code, in SELECT order. Dictionary.Add
                    // throws ArgumentException when two rows share a lang_code, which ends the
                    // method after the theme insert has been issued and before any welcome row.
                    cultures.Add(Convert.ToString(dr.ItemArray[1]), Convert.ToInt32(dr.ItemArray[0]));
                }

                // With an empty cust_lang table, one welcome row is still written, using the
                // database language option instead of a table row.
                if (cultures.Count == 0)
                {
                    // A missing option leaves languageName null, and the next line turns that into
                    // "US". This matters because MapLanguageToZenreTixLanguage calls
                    // ToUpperInvariant and would throw on null.
                    Options.TryGetValue("DatabaseLanguage", out var languageName);
                    languageName = languageName ?? "US";
                    // Example: an option value of "sv" becomes "SV", then "SW", then "se", so the
                    // Swedish text is used. "UK" becomes "uk", which has no entry and falls back
                    // to English below.
                    languageName = MapLanguageToCsLanguage(languageName);
                    // The fallback entry uses language id 0, which its welcome row stores as
                    // cust_lang_id.
                    cultures.Add(languageName, 0);
                }

                // Each entry yields exactly one type 1 row, whether or not it has its own text.
                foreach (var culture in cultures)
                {
                    var welcomeCodeText = "";
                    // Codes from the table are looked up as stored, with no mapping and a
                    // case-sensitive comparison. A lang_code of "sv" or "NO" therefore gets the
                    // English text.
                    if (!welcomeTexts.TryGetValue(culture.Key, out welcomeCodeText))
                    {
                        // A failed lookup sets welcomeCodeText to null, so this second lookup must
                        // succeed. If "en" were taken out of the table, the Replace calls below
                        // would throw NullReferenceException.
                        welcomeTexts.TryGetValue("en", out welcomeCodeText);
                    }

                    // Escapes the text so it can sit inside a JSON string literal. Each line break
                    // becomes the two characters backslash-n or backslash-r, and each quote
                    // becomes backslash-quote; for example, <p class="pageHeader"> becomes <p
                    // class=\"pageHeader\">. The order does not matter, because no replacement
                    // inserts a character that a later one rewrites.
                    welcomeCodeText = welcomeCodeText.Replace("\n", "\\n").Replace("\r", "\\r").Replace("\"", "\\\"");
                    // Built by concatenation, so welcomeBody is the only value that varies. Every
                    // other setting is empty, zero or a fixed flag: chat and both footer options
                    // are off, and opening hours, call-us, welcome search and FAQ are on.
                    var welcomeConfig = "{\r\n" +
                                 "  \"logoUrl\": \"\",\r\n" +
                                 "  \"siteName\": \"\",\r\n" +
                                 "  \"welcomeHeader\": \"\",\r\n" +
                                 "  \"welcomeBody\": \"" + welcomeCodeText + "\",\r\n" +
                                 "  \"welcomeFooter\": \"\",\r\n" +
                                 "  \"showOpeningHours\": true,\r\n" +
                                 "  \"openingHours\": \"\",\r\n" +
                                 "  \"showCallUs\": true,\r\n" +
                                 "  \"callUs\": \"\",\r\n" +
                                 "  \"showWelcomeSearch\": true,\r\n" +
                                 "  \"welcomeSearchPlaceholder\": \"\",\r\n" +
                                 "  \"enableWelcomeFooter\": false,\r\n" +
                                 "  \"showFAQ\": true,\r\n" +
                                 "  \"enableFooter\": false,\r\n" +
                                 "  \"footer\": \"\", \r\n" +
                                 "  \"enableChat\": false,\r\n" +
                                 "  \"enableChatWho\": \"always\",\r\n" +
                                 "  \"chatChannel\": 0,\r\n" +
                                 "  \"customNewTicketForm\": false,\r\n" +
                                 "  \"newTicketForm\": 0,\r\n" +
                                 "  \"newTicketFormName\": \"\"\r\n" +
                                 "}";
                    // Welcome row: type 1 with the config above, and cust_lang_id taken from the
                    // culture, which is either the table id or 0 for the option-based fallback.
                    // The audit fields are set the same way as for the theme row.
                    ExecuteSql("insert into {cust_config} ({cust_config.cust_config_id}, {cust_config.type}, {cust_config.config}, {cust_config.cust_lang_id}, {cust_config.Registered}, {cust_config.Registered_Associate_Id}, {cust_config.Updated}, {cust_config.Updated_Associate_Id}, {cust_config.UpdatedCount})" +
                               "values ({cust_config.$nextId}, {@type}, {@config}, {@custLangId}, {@Registered}, {@RegisteredAssociateId}, {@Updated}, {@UpdatedAssociateId}, {@UpdatedCount})", new
                               {
                                   type = 1,
                                   config = welcomeConfig,
                                   Registered = DateTime.Now,
                                   RegisteredAssociateId = 0,
                                   Updated = DateTime.Now,
                                   UpdatedAssociateId = 0,
                                   UpdatedCount = 0,
                                   custLangId = culture.Value,
                               }
                    );
                }
            }
        }

        /// <summary>
        /// Turns a language name into the short codes used as keys in the welcome text table. It
        /// first normalizes the name through MapLanguageToZenreTixLanguage, so both ISO codes
        /// ("sv") and the internal ones ("SW") work. Anything not listed gives "en". "CN" and "JP"
        /// also give "en", because there is no text for them.
        /// </summary>
        private static string MapLanguageToCsLanguage(string languageCode)
        {
            // Normalizes first, so "sv", "SV" and "SW" all arrive at the switch as "SW".
            var soLanguage = MapLanguageToZenreTixLanguage(languageCode);

            switch (soLanguage)
            {
                // The cases are the upper-case codes that MapLanguageToZenreTixLanguage produces,
                // or the input as it passed through unchanged.
                case "CZ":
                    return "cs";
                // Input "da" and input "dk" both arrive here upper-cased, because the normalizing
                // switch rewrites neither of them.
                case "DA":
                case "DK":
                    return "dk";
                case "FI":
                    return "fi";
                case "FR":
                    return "fr";
                case "GE":
                    return "de";
                case "IT":
                    return "it";
                case "NL":
                    return "nl";
                case "SP":
                    return "es";
                case "US":
                    return "en";
                case "SW":
                    return "se";
                case "NO":
                    return "no";
                case "PL":
                    return "pl";
                case "RU":
                    return "ru";
                case "UK":
                    // There is no "uk" welcome text, so this result still ends up with the English
                    // text in CustomPriming.
                    return "uk";
                // Chinese and Japanese have no welcome text, so they map straight to English.
                case "CN":
                    return "en";
                case "JP":
                    return "en";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Upper-cases the name and rewrites the ISO 639-1 codes that differ from the internal
        /// ones. Any other value, whether already internal or unknown, comes back only upper-cased;
        /// for example, "nb" and "nn" both give "NO", and "fr" gives "FR".
        /// </summary>
        private static string MapLanguageToZenreTixLanguage(string langName)
        {
            // Invariant upper-casing makes the match independent of the input's case and of the
            // current culture.
            langName = langName.ToUpperInvariant();

            switch (langName)
            {
                case "CS":
                    return "CZ";
                case "ZH":
                    return "CN";
                case "DE":
                    return "GE";
                case "ES":
                    return "SP";
                case "EN":
                    return "US";
                case "JA":
                    return "JP";
                case "SV":
                    return "SW";
                case "NB":
                case "NN":
                    return "NO";
            }

            // Names the switch does not match fall through to here, upper-cased but otherwise
            // unchanged.
            return langName;
        }
    }
}
