-- ObdaVik data file (SQLite): the whole schema and the rows a fresh install needs.
-- Classificacao: 0 unknown, 1 safe, 2 risk, 3 dangerous; +100 = blocked.

CREATE TABLE tUser (
	idUser INTEGER PRIMARY KEY,
	Nome TEXT,
	Sexo BIT NULL,
	Idade TINYINT NULL,
	Configuracao INT DEFAULT 0,
	LogProgramas BIT DEFAULT 0,
	LogURLs BIT DEFAULT 0,
	LogImagens BIT DEFAULT 0,
	BloquearURLs BIT DEFAULT 0,
	ImgQualidade INT DEFAULT 0,
	CaptImgVe BIT DEFAULT 0,
	ImgVeInterval INT DEFAULT 0,
	CaptImgD BIT DEFAULT 0,
	ImgDInterval INT DEFAULT 0,
	ControlZonaA BIT DEFAULT 0,
	ImgAAcumulado INT DEFAULT 0,
	ImgAAccao INT DEFAULT 0,
	ImgAInterval INT DEFAULT 0,
	ControlZonaV BIT DEFAULT 0,
	ImgVAcumulado INT DEFAULT 0,
	ImgVAccao INT DEFAULT 0,
	ImgVInterval INT DEFAULT 0,
	GravarConversas BIT DEFAULT 0,
	totalA INT DEFAULT 0,
	totalV INT DEFAULT 0,
	totalADate DATETIME NULL,
	totalVDate DATETIME NULL
);

-- Rules, one row per user; user 1 holds the shared configuration ("Todos").
CREATE TABLE tAplicacao (
	idAplicacao INTEGER PRIMARY KEY,
	idUser INT,
	ProgName TEXT,
	ProgHash TEXT,
	Classificacao INT DEFAULT 0
);

CREATE TABLE tURL (
	idURL INTEGER PRIMARY KEY,
	idUser INT,
	URL TEXT,
	Classificacao INT DEFAULT 0,
	Flag TINYINT DEFAULT 0
);

CREATE TABLE tPalChave (
	idPalavra INTEGER PRIMARY KEY,
	idUser INT,
	Palavra TEXT,
	Classificacao INT DEFAULT 0,
	Flag TINYINT DEFAULT 0
);

CREATE TABLE tContacto (
	idContacto INTEGER PRIMARY KEY,
	idUser INT,
	Nome TEXT,
	Email TEXT,
	Classificacao INT DEFAULT 0
);

-- Logs written by the agent.
CREATE TABLE tLogPrograma (
	idLogPrograma INTEGER PRIMARY KEY,
	idUser INT,
	idAplicacao INT,
	Janela TEXT,
	TInicio DATETIME,
	TTotal DATETIME,
	TFocus DATETIME
);

CREATE TABLE tLogURL (
	idLogURL INTEGER PRIMARY KEY,
	idUser INT,
	URL TEXT,
	TInicio DATETIME,
	Classificacao INT DEFAULT 0
);

CREATE TABLE tImagem (
	idImagem INTEGER PRIMARY KEY,
	idUser INT,
	idAplicacao INT NULL,
	Janela TEXT,
	Data DATETIME,
	Imagem BLOB
);

CREATE TABLE tConversa (
	idConversa INTEGER PRIMARY KEY,
	idContacto INT,
	idUser INT,
	Data DATETIME,
	Conversa BLOB
);

-- Settings and the console's login.
CREATE TABLE tDefinicoes (
	Definicao TEXT PRIMARY KEY,
	Valor TEXT
);

CREATE TABLE tLogin (
	UserLogin TEXT,
	UserPassword TEXT
);

INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnLogFileMaxSize', '5');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnMaxImgFiles', '25');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnMaxMSNFiles', '3');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnVersionAPPs', '1');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnVersionURLs', '1');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnVersionPCs', '1');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnVersionApplication', '15');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('cnSerialNumber', '12345123451234512345');
INSERT INTO tDefinicoes (Definicao, Valor) VALUES ('MainUserName', 'Todos');

INSERT INTO tUser (idUser, Nome) VALUES (1, 'Todos');

INSERT INTO tLogin (UserLogin, UserPassword) VALUES ('', '');
