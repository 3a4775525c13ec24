-- The database behind the TreeDataEntities models (TreeData.ssdl), with the demo tree that the home page shows.
DROP TABLE IF EXISTS "QuestionChoice", "Tree", "Choice", "Question";

CREATE TABLE "Question" (
    "questionID" serial PRIMARY KEY,
    "questionText" text
);

CREATE TABLE "Choice" (
    "choiceID" serial PRIMARY KEY,
    "choiceText" text NOT NULL,
    "nextQuestionID" integer NOT NULL
);

CREATE TABLE "QuestionChoice" (
    "questionChoiceID" serial PRIMARY KEY,
    "questionID" integer NOT NULL CONSTRAINT "FK_QuestionChoice_Question" REFERENCES "Question",
    "choiceID" integer NOT NULL CONSTRAINT "FK_QuestionChoice_Choice" REFERENCES "Choice"
);

CREATE TABLE "Tree" (
    "treeID" serial PRIMARY KEY,
    "treeName" text NOT NULL,
    "startingQuestionID" integer NOT NULL CONSTRAINT "FK_Tree_Question" REFERENCES "Question"
);

-- Tree 1: two questions down to four outcomes (the questions with no choices).
INSERT INTO "Question" ("questionID", "questionText") VALUES
    (1, 'Do you have a garden?'),
    (2, 'Do you want to go for walks with your pet?'),
    (3, 'Are you away from home all day?'),
    (4, 'A dog would suit you.'),
    (5, 'A rabbit would suit you.'),
    (6, 'Fish would suit you.'),
    (7, 'A cat would suit you.');
SELECT setval(pg_get_serial_sequence('"Question"', 'questionID'), 7);

INSERT INTO "Choice" ("choiceID", "choiceText", "nextQuestionID") VALUES
    (1, 'Yes', 2), (2, 'No', 3),
    (3, 'Yes', 4), (4, 'No', 5),
    (5, 'Yes', 6), (6, 'No', 7);
SELECT setval(pg_get_serial_sequence('"Choice"', 'choiceID'), 6);

INSERT INTO "QuestionChoice" ("questionID", "choiceID") VALUES (1, 1), (1, 2), (2, 3), (2, 4), (3, 5), (3, 6);

INSERT INTO "Tree" ("treeName", "startingQuestionID") VALUES ('Which pet?', 1);
