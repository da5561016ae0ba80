-- Base de PrineNo : schéma et petit jeu d'essai. Le remplaçant du fournisseur Jet (stubs/) crée
-- baseLangue.mdb depuis ce script quand le fichier n'existe pas encore.
CREATE TABLE Utilisateurs (codeUtil INTEGER PRIMARY KEY, nomUtil TEXT, pnUtil TEXT, mailUtil TEXT,
    codeExo INTEGER, codeLeçon INTEGER, codeCours TEXT);
CREATE TABLE Cours (numCours TEXT PRIMARY KEY, titreCours TEXT);
CREATE TABLE Lecons (numCours TEXT, numLecon INTEGER, titreLecon TEXT, PRIMARY KEY (numCours, numLecon));
CREATE TABLE Exercices (numCours TEXT, numLecon INTEGER, numExo INTEGER, enonceExo TEXT, listeMots TEXT,
    completeON YESNO NOT NULL DEFAULT 0, codePhrase INTEGER NOT NULL DEFAULT 0, codeVerbe INTEGER,
    codetemps INTEGER, codeRegle TEXT, PRIMARY KEY (numCours, numLecon, numExo));
CREATE TABLE Phrases (codePhrase INTEGER PRIMARY KEY, textePhrase TEXT, traducPhrase TEXT);
CREATE TABLE Regles (codeRegle TEXT PRIMARY KEY, texteRegle TEXT);
CREATE TABLE ConcerneMots (numCours TEXT, numLecon INTEGER, numExo INTEGER, numMot INTEGER);
CREATE TABLE Mots (numMot INTEGER PRIMARY KEY, libMot TEXT, traducMot TEXT, cheminPhoto TEXT, origine TEXT);
CREATE TABLE Temps (codeTemps INTEGER PRIMARY KEY, libTemps TEXT, traducTemps TEXT);
CREATE TABLE Terminaisons (numTemps INTEGER, Groupe INTEGER, term TEXT);

INSERT INTO Cours VALUES ('A', 'Espagnol débutant'), ('B', 'Espagnol au quotidien');
INSERT INTO Lecons VALUES ('A', 1, 'Se présenter'), ('B', 1, 'Au restaurant');

INSERT INTO Phrases VALUES (1, 'Hola me llamo Ana', 'Bonjour je m''appelle Ana'),
    (2, 'Buenos días señor', 'Bonjour monsieur'),
    (3, 'Una mesa para dos', 'Une table pour deux');
INSERT INTO Regles VALUES ('R1', 'Le pronom sujet est souvent omis : « me llamo » et non « yo me llamo ».');
INSERT INTO Mots VALUES (1, 'perro', 'chien', 'perro.png', 'le chien'), (2, 'gato', 'chat', 'gato.png', 'le chat'),
    (3, 'agua', 'eau', 'agua.png', 'l''eau'), (10, 'hablar', 'parler', NULL, 'parler');
INSERT INTO Temps VALUES (1, 'Présent', 'Presente');
INSERT INTO Terminaisons VALUES (1, 1, 'o'), (1, 1, 'as'), (1, 1, 'a'), (1, 1, 'amos'), (1, 1, 'áis'), (1, 1, 'an');

-- Leçon A/1 : un exercice de chaque type (1 phrase à trous, 2 mots dans le désordre,
-- 3 conjugaison, 4 vocabulaire).
INSERT INTO Exercices VALUES ('A', 1, 1, 'Complétez la phrase', '1/3', 0, 1, NULL, NULL, 'R1'),
    ('A', 1, 2, 'Remettez les mots dans l''ordre', NULL, 1, 2, NULL, NULL, NULL),
    ('A', 1, 3, 'Conjuguez le verbe', NULL, 0, 0, 10, 1, NULL),
    ('A', 1, 4, 'Retenez ces mots', NULL, 0, 0, NULL, NULL, NULL),
    ('B', 1, 1, 'Retenez ce mot', NULL, 0, 0, NULL, NULL, NULL),
    ('B', 1, 2, 'Complétez la phrase', '2', 0, 3, NULL, NULL, NULL);
INSERT INTO ConcerneMots VALUES ('A', 1, 4, 1), ('A', 1, 4, 2), ('B', 1, 1, 3);

INSERT INTO Utilisateurs VALUES (1, 'Garcia', 'Lucie', 'lucie.garcia@exemple.fr', 1, 1, 'A'),
    (2, 'Martin', 'Paul', 'paul.martin@exemple.fr', 2, 1, 'B');
